/*
 * Describes a restaurant table in a hall: its seats and status, its position, size, shape and
 * rotation, optional default values for those, font and colour styling, and temporary, merged and
 * hidden flags. New tables start enabled and Free. The display string reads EffectiveStatus, which
 * turns an open order into Occupied, while the integer view reads and writes the stored Status.
 */
using System;
using Common.Enum;
using Common.Helper.Extention;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantTableModel : Models
	{
		public long HallId { get; set; }

		public string Table { get; set; }

		public string? Description { get; set; }

		public int Seats { get; set; }

		public bool Enabled { get; set; }

		public RestaurantTableStatus Status { get; set; }

		[SkipExport]
		public double PosX { get; set; }

		[SkipExport]
		public double PosY { get; set; }

		[SkipExport]
		public double Width { get; set; }

		[SkipExport]
		public double Height { get; set; }

		[SkipExport]
		public TableShape Shape { get; set; }

		[SkipExport]
		public double Rotation { get; set; }

		[SkipExport]
		public double? DefaultPosX { get; set; }

		[SkipExport]
		public double? DefaultPosY { get; set; }

		[SkipExport]
		public double? DefaultWidth { get; set; }

		[SkipExport]
		public double? DefaultHeight { get; set; }

		[SkipExport]
		public double? DefaultRotation { get; set; }

		[SkipExport]
		public int? DefaultSeats { get; set; }

		[SkipExport]
		public TableShape? DefaultShape { get; set; }

		public bool IsTemporary { get; set; }

		[SkipExport]
		public long? MergedIntoTableId { get; set; }

		public bool HiddenForService { get; set; }

		public string? Info { get; set; }

		public double? FontSize { get; set; }

		public string? FontColor { get; set; }

		public bool FontBold { get; set; }

		public string? FillColor { get; set; }

		public string? BorderColor { get; set; }

		public string _HallName { get; set; }

		[SkipExport]
		public long? OpenOrderId { get; set; }

		/// <summary>
		/// Any OpenOrderId value gives Occupied, even when Status is Free. The setter discards its
		/// value, so Status stays unchanged.
		/// </summary>
		[SkipExport]
		public RestaurantTableStatus EffectiveStatus
		{
			get => OpenOrderId.HasValue ? RestaurantTableStatus.Occupied : Status;
			set { }
		}

		/// <summary>
		/// Uses EffectiveStatus rather than Status, so a table with an open order shows as occupied
		/// here while _StatusInt still returns the stored value.
		/// </summary>
		public string _StatusString
		{
			get
			{
				var manager = Common.MessageDictionary.MessageDictonaryManager.Instance();
				return manager.GetNameFromEnumValue("RestaurantTableStatus", EffectiveStatus.ToString());
			}
			set { }
		}

		[SkipExport]
		public int _StatusInt
		{
			get => Status.ToInt();
			set => Status = (RestaurantTableStatus)value;
		}

		public RestaurantTableModel()
		{
			Enabled = true;
			Status = RestaurantTableStatus.Free;
		}
	}
}
