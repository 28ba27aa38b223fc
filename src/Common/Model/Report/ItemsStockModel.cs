/*
 * Stock report row for one item in one warehouse: code, description, VAT value, stock quantity,
 * value and unit cost. It only holds data and computes nothing.
 */
using Common.Interface;
using System;

namespace Common.Model.Report
{
    [Serializable]
    public class ItemsStockModel : IModel
    {
        public long ItemID { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public double VatVal { get; set; }
        public double Stock { get; set; }
        public string Warehouse { get; set; }
        public long WarehouseID { get; set; }
        public double Value { get; set; }
        public double UnitCost { get; set; }
    }
}
