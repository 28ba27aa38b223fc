/*
 * Holds one document's header (parties, warehouses, totals, payments, table, fidelity, coupon and
 * ticket data) and its lines in DocLinesModel. The parameterless constructor creates the line,
 * meat-control, cash-operation and coupon lists and the supplier, customer and both warehouse
 * sub-models, so the pass-through id properties and the name properties find objects to work on.
 * The typed constructor runs it first and then sets the type. Properties with empty setters are
 * recomputed from other fields on every read. GetPaymentsTotal and GetUsersTotal group the
 * sell-ticket lines into new DocumentsModel instances that act as summary rows, sorted by total.
 */
using Common.Enum;
using Common.Model;
using Common.Model.Descriptors;
using StandardHelper.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Model
{
    [Serializable]
    public class DocumentsModel : Models
    {
        /// <summary>
        /// Date starts at today's local date with the time at midnight. Associated starts as false
        /// rather than null. GiftCard is not created here and stays null until assigned.
        /// </summary>
        public DocumentsModel()
        {
            DocLinesModel = new List<DocumentLinesModel>();
            Date = DateTime.Today;
            Supplier = new SupplierModel();
            Customer = new CustomerModel();
            Warehouse = new WarehouseModel();
            WarehouseDestination = new WarehouseModel();

            Associated = false;
            MeatControls = new List<MeatControlModel>();
            CashOperationModels = new List<CashOperationModel>();
            CouponsList = new List<CouponModel>();
        }

        /// <summary>
        /// The chained call runs before this body, so lists and sub-models already exist when the
        /// type is assigned.
        /// </summary>
        public DocumentsModel(DocumentType documentType) : this()
        {
            DocumentType = documentType;

            //Le associazioni vale false di default non true
            if (documentType == DocumentType.CustPackingSlip || documentType == DocumentType.SuppPackingSlip)
                Associated = false;
        }

        public string DocumentCode { get; set; }
        [SkipExport()]
        public DocumentType DocumentType { get; set; }
        public DateTime Date { get; set; }
        [SkipExport()]
        public string DateString { get { return Date.ToString("dd/MM/yyyy"); } }
        [SkipExport((int)DocumentType.SuppInvoice, (int)DocumentType.SuppPackingSlip)]
        public SupplierModel Supplier { get; set; }
        [SkipExport()]
        public WarehouseModel Warehouse { get; set; }
        [SkipExport()]
        public WarehouseModel WarehouseDestination { get; set; }
        public int TotalItems { get; set; }
        public int TotalRow { get; set; }
        /// <summary>
        /// The attribute arguments are document types cast to int. TotalCost and Revenue below list
        /// the same three types.
        /// </summary>
        [SkipExport((int)DocumentType.CustInvoice, (int)DocumentType.CustPackingSlip, (int)DocumentType.SellCashBarrier)]
        public double TotalDiscount { get; set; }
        public double TotalDiscountRow { get; set; }
        public double TotalDiscountReturn { get; set; }
        public double TotalDiscountHeader { get; set; }
        public double TotalNoVat { get; set; }
        public double Total { get; set; }
        public double? TotalToPaid { get; set; }
        public double? Sunken { get; set; }
        public double? Rest { get; set; }
        public int TotalPoint { get; set; }
        public double? TotalTicketInvoice { get; set; }
        public bool Confirmed { get; set; }
        [SkipExport((int)DocumentType.SuppInvoice, (int)DocumentType.CustInvoice)]
        public long? PaymentTypeId { get; set; }
        [SkipExport((int)DocumentType.SuppInvoice, (int)DocumentType.CustInvoice)]
        public bool Paid { get; set; }
        [SkipExport()]
        public bool Closed { get; set; }
        [SkipExport((int)DocumentType.CustInvoice, (int)DocumentType.CustPackingSlip, (int)DocumentType.SellCashBarrier)]
        public double TotalCost { get; set; }
        [SkipExport((int)DocumentType.CustInvoice, (int)DocumentType.CustPackingSlip, (int)DocumentType.SellCashBarrier)]
        public double Revenue { get; set; }
        [SkipExport((int)DocumentType.CustInvoice, (int)DocumentType.CustPackingSlip)]
        public CustomerModel Customer { get; set; }
        [SkipExport((int)DocumentType.Inventary)]
        public bool? PartialInventory { get; set; }
        [SkipExport((int)DocumentType.CustPackingSlip, (int)DocumentType.SuppPackingSlip)]
        public bool? Associated { get; set; }
        public String Info { get; set; }
        [SkipExport()]
        public List<DocumentLinesModel> DocLinesModel { get; set; }
        [SkipExport()]
        public List<MeatControlModel> MeatControls { get; set; }
        [SkipExport()]
        public bool Reverted { get; set; }
        /// <summary>
        /// True only for a confirmed document that has not been reverted yet. It is derived on
        /// every read, so setting Confirmed or Reverted changes it at once.
        /// </summary>
        [SkipExport()]
        public bool Revertable { get { return !Reverted && Confirmed; } }
        [SkipExport()]
        public List<CashOperationModel> CashOperationModels { get; set; }
        public double? AvgTicket { get; set; }
        public double? AvgBag { get; set; }
        public bool Sended { get; set; }
        #region Table
        [SkipExport()]
        public long? TableId { get; set; }
        [SkipExport()]
        public string TableCode { get; set; }
        [SkipExport()]
        public int? Covers { get; set; }
        [SkipExport()]
        public string ClientGuid { get; set; }
        #endregion Table
        #region Reference
        /// <summary>
        /// Reads and writes go straight to Supplier.ID, so assigning this changes the shared
        /// SupplierModel object. With no supplier, the getter gives 0 and the setter drops the
        /// value. Replacing Supplier afterwards loses an id set here. The three properties below
        /// follow the same pattern for their sub-models.
        /// </summary>
        [SkipExport()]
        public long _suppId { get { return (Supplier != null ? Supplier.ID : 0); } set { if (Supplier != null) Supplier.ID = value; } }
        [SkipExport()]
        public long _custId { get { return (Customer != null ? Customer.ID : 0); } set { if (Customer != null) Customer.ID = value; } }
        [SkipExport()]
        public long _warehouseId { get { return (Warehouse != null ? Warehouse.ID : 0); } set { if (Warehouse != null) Warehouse.ID = value; } }
        public long _warehouseDestinationId { get { return (WarehouseDestination != null ? WarehouseDestination.ID : 0); } set { if (WarehouseDestination != null) WarehouseDestination.ID = value; } }

        /// <summary>
        /// Tax is gross minus net, for example 122 total and 100 net give 22. The empty setter
        /// discards assigned values.
        /// </summary>
        public double _totalTax { get { return (Total - TotalNoVat); } set { } }
        /// <summary>
        /// Gives 0 if either total is negative, otherwise net minus cost rounded to two decimals.
        /// Math.Round uses round-half-to-even by default. For example, 100 net and 80.456 cost give
        /// 19.544, which becomes 19.54.
        /// </summary>
        public double _totalMargin { get { if (TotalNoVat < 0 || TotalCost <0) return 0; else return Math.Round(TotalNoVat - TotalCost, 2); } set { } }
        /// <summary>
        /// A fraction, not a percentage: 100 net and 80 cost give 0.2. Like the margin, it gives 0
        /// when either total is negative; it also gives 0 when the net total is zero.
        /// </summary>
        public double _totalMarginPerc { get { if (TotalNoVat <= 0 || TotalCost < 0) return 0; else return (TotalNoVat - TotalCost) / TotalNoVat; } set { } }

        #endregion
        #region Local
        [SkipExport()]
        public string _supplierLocal { get { return Supplier?.Society ?? ""; } set { } }
        public string _WarehouseLocal { get { return Warehouse?.Warehouse ?? ""; } set { } }
        [SkipExport()]
        public string _customerLocal { get { return Customer?.Customer ?? ""; } set { } }
        [SkipExport()]
        public string PaymentType { get; set; }
 
        /// <summary>
        /// Each read fetches the message dictionary singleton and looks up the display text by the
        /// enum type name and the current value's name.
        /// </summary>
        [SkipExport()]
        public string _documentTypeLocal { get { Common.MessageDictionary.MessageDictonaryManager dManager = Common.MessageDictionary.MessageDictonaryManager.Instance(); return dManager.GetNameFromEnumValue(nameof(DocumentType), DocumentType.ToString()); } set { } }
        #endregion
        #region Payments

        public double? PaymentCoupon { get; set; }
        public double? PaymentCash { get; set; }
        public double? PaymentPos { get; set; }
        public double? PaymentTicket { get; set; }
        public double? PaymentTicketCollected { get; set; }
        public double? PaymentFidelity { get; set; }
        public double? PaymentBankCheck { get; set; }
        public double? Credits { get; set; }


        /// <summary>
        /// Adds the payment fields, treating each null as 0, so the cast to double cannot fail.
        /// PaymentTicketCollected, Quotation, CashIn and CashOut are not part of the sum. For
        /// example, cash 10, POS null and credits 5 give 15.
        /// </summary>
        public double TotalPayment
        {
            get
            {
                return (double)((PaymentCoupon != null ? PaymentCoupon : 0) + (PaymentCash != null ? PaymentCash : 0) + (PaymentPos != null ? PaymentPos : 0)
                  + (PaymentTicket != null ? PaymentTicket : 0) + (PaymentFidelity != null ? PaymentFidelity : 0) + (PaymentBankCheck != null ? PaymentBankCheck : 0) + (Credits != null ? Credits : 0));
            }
        }

        public double? Quotation { get; set; }
        public double? CashIn { get; set; }
        public double? CashOut { get; set; }
        public bool TicketForInvoice { get; set; }
        /// <summary>
        /// On the summary rows built by GetPaymentsTotal, this carries the grouping key taken from
        /// each line's own _cashName.
        /// </summary>
        public string _cashName { get; set; }

        /// <summary>
        /// Al Netto delle parti nulle
        /// </summary>
        /// <returns>Un Array di DocumentModel</returns>
        public DocumentsModel[] GetPaymentsTotal()
        {
            // Keeps only lines of type SellTicket and groups them by the line's _cashName, where a
            // null name forms its own group. Each group becomes a fresh DocumentsModel whose
            // _cashName and DocumentCode are both the key. Its payment fields are sums with nulls
            // counted as 0; bank-check amounts are not summed. Total is the sum of TotalLineVat,
            // and AvgTicket is the mean TotalLineVat per line. A group is never empty, so Average
            // does not throw. For example, three lines on cash A worth 10, 20 and 30 give Total 60
            // and AvgTicket 20. DocLinesModel must not be null.
            return DocLinesModel.Where(w => w.DocLineType == DocumentLineType.SellTicket)
                                            .GroupBy(g => g._cashName)
                                            .Select(s =>
                                                    new DocumentsModel()
                                                    {
                                                        _cashName = s.Key,
                                                        Credits = s.Sum(ss => ss.Credits ?? 0),
                                                        PaymentCoupon = s.Sum(ss => ss.PaymentCoupon != null ? ss.PaymentCoupon : 0),
                                                        PaymentFidelity = s.Sum(ss => ss.PaymentFidelity != null ? ss.PaymentFidelity : 0),
                                                        PaymentCash = s.Sum(ss => ss.PaymentCash != null ? ss.PaymentCash : 0),
                                                        PaymentPos = s.Sum(ss => ss.PaymentPos != null ? ss.PaymentPos : 0),
                                                        PaymentTicket = s.Sum(ss => ss.PaymentTicket != null ? ss.PaymentTicket : 0),
                                                        DocumentCode = s.Key,
                                                        TotalTicketInvoice = s.Sum(ss => ss.TotalTicketInvoice != null ? ss.TotalTicketInvoice : 0),
                                                        Total = s.Sum(ss => ss.TotalLineVat),
                                                        AvgTicket = s.Average(a => a.TotalLineVat),
                                                    }
                                                    ).OrderByDescending(o => o.Total).ToArray();

        }

        public DocumentsModel[] GetUsersTotal()
        {
            // Works like the per-cash summary but groups by each line's CreatedBy and puts that
            // key in DocumentCode. It leaves _cashName and AvgTicket unset. Rows are again ordered
            // by Total, highest first.
            return DocLinesModel.Where(w => w.DocLineType == DocumentLineType.SellTicket)
                                            .GroupBy(g => g.CreatedBy)
                                            .Select(s =>
                                                    new DocumentsModel()
                                                    {
                                                        Credits = s.Sum(ss => ss.Credits ?? 0),
                                                        PaymentCoupon = s.Sum(ss => ss.PaymentCoupon != null ? ss.PaymentCoupon : 0),
                                                        PaymentFidelity = s.Sum(ss => ss.PaymentFidelity != null ? ss.PaymentFidelity : 0),
                                                        PaymentCash = s.Sum(ss => ss.PaymentCash != null ? ss.PaymentCash : 0),
                                                        PaymentPos = s.Sum(ss => ss.PaymentPos != null ? ss.PaymentPos : 0),
                                                        PaymentTicket = s.Sum(ss => ss.PaymentTicket != null ? ss.PaymentTicket : 0),
                                                        DocumentCode = s.Key,
                                                        TotalTicketInvoice = s.Sum(ss => ss.TotalTicketInvoice != null ? ss.TotalTicketInvoice : 0),
                                                        Total = s.Sum(ss => ss.TotalLineVat),
                                                    }
                                                    ).OrderByDescending(o => o.Total).ToArray();

        }

        #endregion 
        #region FidelityCard
        public long? NumerationID { get; set; }
        public long? OtherLocationID { get;  set; }
        public bool IsVoid { get; set; }
        public string FidelityCode { get; set; }
        public GiftCardsModel GiftCard { get; set; }

        #endregion
        #region Coupons -----------------------------------------------
        /// <summary>
        /// Starts as an empty list. The Coupons string is a separate field and is not derived from
        /// this list.
        /// </summary>
        public List<CouponModel> CouponsList { get; set; }
        public string Coupons { get; set; }


        #endregion
        #region Tickets -----------------------------------------------
        /// <summary>
        /// definisce il tipo  di ticket se a valore singolo,
        /// tout court, o tagli (multipli ma su stesso tavolo)
        /// </summary>
        public long? TicketsTypeID { get; set; }

        /// <summary>
        /// in caso di ticket singolo definisce il valore associato al singolo ticket
        /// </summary>
        public double? TicketSingleValue { get; set; }
        
        /// <summary>
        /// indica il numero di ticket emessi
        /// </summary>
        public int? TicketsNumber { get; set; }

        #endregion


    }
}
