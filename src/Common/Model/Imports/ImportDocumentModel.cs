/*
 * One imported document line with supplier, item reference, unit, price, VAT value, quantity,
 * document number and date, expiration, lot, row number and barcode. The constructor tags it with
 * the Document import type. Expiration and RowNumber are nullable, but DateDocument is not, so it
 * is DateTime.MinValue if never set.
 */
using System;
using _CE = Common.Enum;

namespace Common.Model.Imports
{
    [Serializable()]
    public class ImportDocumentModel : ImportModel
    {
        public long SupplierId { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public _CE.UMs UM { get; set; }
        public double Price { get; set; }
        public int PxC { get; set; }
        public double VatValue { get; set; }
        public string DocumentNumber { get; set; }
        public double Quantity { get; set; }
        public DateTime DateDocument { get; set; }
        public DateTime? Expiration { get; set; }
        public string Lot { get; set; }
        public int? RowNumber { get; set; }
        public string Barcode { get; set; }
        public string CediCode { get; set; }

        public ImportDocumentModel()
        {
            ImportType = _CE.ImportType.Document;
        }
    }
}
