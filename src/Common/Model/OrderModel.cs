/*
 * Supplier order header holding dates, sent and error flags, totals, its line items, supplier and
 * warehouse. String wrappers expose the nullable dates as short-date text and the supplier and
 * warehouse IDs as plain numbers, so views can bind without handling nulls. The constructor fills
 * the lines with an empty array and creates empty supplier and warehouse objects, which the ID
 * setters need in order to store anything.
 */
using System;
using System.ComponentModel;
using Common.Enum;
using Common.Helper;
using Common.MessageDictionary;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class OrderModel : Models, INotifyPropertyChanged
    {
        public String OrderCode { get; set; }
        [SkipExport]
        public DateTime? DateOrder { get; set; }
        [SkipExport]
        public DateTime? DateSent { get; set; }
        public Boolean Sent { get; set; }
        [SkipExport]
        public DateTime? DateRecivedExp { get; set; }
        [SkipExport]
        public DateTime? DateRecived { get; set; }
        [SkipExport]
        public SupplierModel Supplier { get; set; }
        [SkipExport]
        public WarehouseModel Warehouse { get; set; }
        public Int32 TotalItems { get; set; }
        [SkipExport]
        public Double TotalItemsWeight { get; set; }
        public Double TotalNoVat { get; set; }
        public Double TotalVat { get; set; }
        [SkipExport]
        public OrderLineItemModel[] OrderLinesItem { get; set; }
        public Boolean ToSend { get; set; }
        public Boolean InError { get; set; }
        /// <summary>
        /// Reads the date in the current culture's short format, or null when unset; a setter value
        /// that fails to parse, including null or empty text, is ignored and the previous date is
        /// kept.
        /// </summary>
        public String _DateSent
        {
            get
            {
                return DateSent?.ToString("d");
            }
            set
            {
                DateTime t;
                if (DateTime.TryParse(value, out t))
                    DateSent = t;
            }
        }

        
        /// <summary>
        /// Same rules as _DateSent: unparsable text leaves DateRecived untouched.
        /// </summary>
        public String _DateRecived
        {
            get
            {
                return DateRecived?.ToString("d");
            }
            set
            {
                DateTime t;
                if (DateTime.TryParse(value, out t))
                    DateRecived = t;
            }
        }
        /// <summary>
        /// Same rules as _DateSent, applied to DateOrder.
        /// </summary>
        public String _DateOrder
        {
            get
            {
                return DateOrder?.ToString("d");
            }
            set
            {
                DateTime t;
                if (DateTime.TryParse(value, out t))
                    DateOrder = t;
            }
        }
        public String _SupplierLocal
        {
            get
            {
                return Supplier?.Society;
            }

            // Writes are discarded; the value always comes from Supplier.Society.
            set
            {

            }
        }
        /// <summary>
        /// questa proprietà verrà usata esclusivamente per essere mappata
        /// dal controller a partire da IDTicket;
        /// quindi vado a mettere il getter con valori di default e il setter in maniera tale da poter prescindere
        /// dalla corretta valorizzazione di SupplierModel
        /// </summary>
        [SkipExport]
        public Int64 _suppId
        {
            // Yields 0 when Supplier is null; the setter then drops the value since there is no
            // object to hold it.
            get { return Supplier?.ID ?? 0; }
            set { if(Supplier!=null)Supplier.ID = value; }
        }

        [SkipExport]
        public Int64 _warehouseId
        {
            // Same null handling as _suppId, applied to Warehouse.
            get { return Warehouse?.ID ?? 0; }
            set { if(Warehouse!=null)Warehouse.ID = value; }
        }

        
        public OrderModel()
        {
            OrderLinesItem = new OrderLineItemModel[0];
            Supplier = new SupplierModel();
            Warehouse = new WarehouseModel();
        }

    }
}
