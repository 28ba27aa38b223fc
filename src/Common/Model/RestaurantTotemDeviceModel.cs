/*
 * Describes a totem device by code and hardware id, with an optional cash barrier id and a name
 * field for it. New instances start enabled and allow paying at the till.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantTotemDeviceModel : Models
	{
		public string DeviceCode { get; set; }

		public string HardwareId { get; set; }

		public string Description { get; set; }

		public bool Enabled { get; set; }

		public long? CashBarrierId { get; set; }

		public bool AllowPayAtTill { get; set; }

		[SkipExport]
		public string _CashBarrierName { get; set; }

		public RestaurantTotemDeviceModel()
		{
			Enabled = true;
			AllowPayAtTill = true;
		}
	}
}
