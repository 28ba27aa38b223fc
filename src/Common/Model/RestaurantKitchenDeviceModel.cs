/*
 * Describes a kitchen device by code and hardware id, with an optional printer id and a printer
 * name field. New instances start enabled.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantKitchenDeviceModel : Models
	{
		public string DeviceCode { get; set; }

		public string HardwareId { get; set; }

		public string Description { get; set; }

		public bool Enabled { get; set; }

		public long? PrinterId { get; set; }

		[SkipExport]
		public string _PrinterName { get; set; }

		public RestaurantKitchenDeviceModel()
		{
			Enabled = true;
		}
	}
}
