/*
 * Configures a restaurant printer: its name, context, connection type with either an address and
 * port or a path, and an enabled flag. New printers start enabled on port 9100. Context and
 * connection type each get a display string from the message dictionary and an integer view that
 * casts back to the enum.
 */
using System;
using Common.Enum;
using Common.Helper.Extention;
using Common.MessageDictionary;
using Common.Model.Descriptors;
using StandardHelper.Enum;

namespace Common.Model
{
	[Serializable]
	public class RestaurantPrinterModel : Models
	{
		public string Printer { get; set; }

		public PrinterContext Context { get; set; }

		public PrinterConnectionType ConnectionType { get; set; }

		public string? Address { get; set; }

		public int Port { get; set; }

		public string? PrinterPath { get; set; }

		public bool Enabled { get; set; }

		/// <summary>
		/// The setter ignores its value, so this string always comes from ConnectionType.
		/// </summary>
		public string _ConnectionTypeString
		{
			get
			{
				var manager = MessageDictonaryManager.Instance();
				return manager.GetNameFromEnumValue("PrinterConnectionType", ConnectionType.ToString());
			}
			set { }
		}

		[SkipExport]
		public int _ConnectionTypeInt
		{
			get => ConnectionType.ToInt();
			set => ConnectionType = (PrinterConnectionType)value;
		}

		public string _ContextString
		{
			get
			{
				var manager = MessageDictonaryManager.Instance();
				return manager.GetNameFromEnumValue("PrinterContext", Context.ToString());
			}
			set { }
		}

		[SkipExport]
		public int _ContextInt
		{
			get => Context.ToInt();
			set => Context = (PrinterContext)value;
		}

		public RestaurantPrinterModel()
		{
			Enabled = true;
			Port = 9100;
		}
	}
}
