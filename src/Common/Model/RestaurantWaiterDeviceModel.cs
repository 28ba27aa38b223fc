/*
 * Describes a waiter device by code and hardware id, with an optional default hall id and a name
 * field for it. New instances start enabled.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantWaiterDeviceModel : Models
	{
		public string DeviceCode { get; set; }

		public string HardwareId { get; set; }

		public string Description { get; set; }

		public bool Enabled { get; set; }

		public long? DefaultHallId { get; set; }

		[SkipExport]
		public string _DefaultHallName { get; set; }

		public RestaurantWaiterDeviceModel()
		{
			Enabled = true;
		}
	}
}
