/*
 * Records one payment on an order: the amount, a split type, amounts per payment method, credits,
 * cash change and a ticket number.
 */
using System;
using Common.Enum;
using Common.Helper.Extention;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantOrderPaymentModel : Models
	{
		public long OrderId { get; set; }

		public double Amount { get; set; }

		public SplitType SplitType { get; set; }

		public double? PaymentCash { get; set; }

		public double? PaymentPos { get; set; }

		public double? PaymentTicket { get; set; }

		public double? PaymentCoupon { get; set; }

		public double? PaymentFidelity { get; set; }

		public double? PaymentBankCheck { get; set; }

		public double? Credits { get; set; }

		public double? CashChange { get; set; }

		public string TicketNo { get; set; }

		/// <summary>
		/// Looks up the display name of SplitType in the message dictionary. The setter discards
		/// its value.
		/// </summary>
		[SkipExport]
		public string _SplitTypeString
		{
			get
			{
				var manager = Common.MessageDictionary.MessageDictonaryManager.Instance();
				return manager.GetNameFromEnumValue("SplitType", SplitType.ToString());
			}
			set { }
		}

		/// <summary>
		/// Exposes SplitType as an integer. The setter casts any integer back as it is.
		/// </summary>
		[SkipExport]
		public int _SplitTypeInt
		{
			get => SplitType.ToInt();
			set => SplitType = (SplitType)value;
		}
	}
}
