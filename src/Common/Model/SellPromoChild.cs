/*
 * Serves as the base for promotion row types. It holds the item with its price and VAT value, a
 * validity window, and confirmed, active and expired flags. It also links the parent promotion, a
 * reference and a supplier, and carries cost figures, a fidelity-only flag, a promo code and an
 * optional quantity.
 */
using System;

namespace Common.Model
{
	public abstract class SellPromoChild : Models
	{
		[Common.Model.Descriptors.SkipExport]
		public long ItemId { get; set; }

		public string ItemCode { get; set; }

		public string ItemDescription { get; set; }

		public double ItemPrice { get; set; }

		public double VatValue { get; set; }

		public DateTime? FromDatetime { get; set; }

		public DateTime? ToDatetime { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public bool Confirmed { get; set; }

		public bool Active { get; set; }

		public bool Expired { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public long SellPromoID { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public long ReferenceId { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public string Reference { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public long SupplierId { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public string Supplier { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public double ListCost { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public double LastCost { get; set; }

		[Common.Model.Descriptors.SkipExport]
		public double AvgCost { get; set; }

		/// <summary>
		/// When set, CediCost replaces LastCost in the MarginPerc of the discount and last-call
		/// rows.
		/// </summary>
		[Common.Model.Descriptors.SkipExport]
		public double? CediCost { get; set; }

		public bool OnlyFidelity { get; set; }

		public string PromoCode { get; set; }

		public double? Quantity { get; set; }
	}
}
