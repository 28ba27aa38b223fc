/*
 * One imported barcode row with supplier, reference, multiplier, barcode, barcode type, unit and
 * description. The constructor tags the row with the Barcode import type, so code reading
 * ImportModel.ImportType can tell it apart from other rows.
 */
using Common.Enum;
using System;
using _CE = Common.Enum;

namespace Common.Model.Imports
{
    [Serializable()]
    public class ImportBarcodeModel : ImportModel
    {
        public long SupplierId { get; set; }
        public string Reference { get; set; }
        public int Multiplier { get; set; }
        public string Barcode { get; set; }
        public _CE.BarcodeType BarcodeType { get; set; }
        public UMs UM { get; set; }
        public string Description { get; set; }

        public ImportBarcodeModel()
        {
            ImportType = _CE.ImportType.Barcode;
        }
    }
}
