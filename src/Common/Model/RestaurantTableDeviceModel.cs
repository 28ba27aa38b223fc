/*
 * Describes a device bound to one table by code and hardware id, with an optional PIN, a
 * show-prices flag, and table and hall name fields. New instances start enabled.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantTableDeviceModel : Models
	{
		public string DeviceCode { get; set; }

		public string HardwareId { get; set; }

		public string Description { get; set; }

		public bool Enabled { get; set; }

		public long TableId { get; set; }

		public bool ShowPrices { get; set; }

		public string? Pin { get; set; }

		[SkipExport]
		public string _TableName { get; set; }

		[SkipExport]
		public string _HallName { get; set; }

		public RestaurantTableDeviceModel()
		{
			Enabled = true;
		}
	}
}
