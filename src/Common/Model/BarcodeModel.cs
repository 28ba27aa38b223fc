/*
 * Serializable barcode of an item with its barcode type, unit and multiplier. TypeToInt and
 * UmToInt mirror the two enum properties as integers, and BarcodeImportModel reuses the same shape
 * unchanged.
 */
using System;
using Common.Helper.Extention;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class BarcodeImportModel : BarcodeModel { }

    [Serializable]
    public class BarcodeModel : Models
    {
        [SkipExport]
        public long ItemID { get; set; }
        [SkipExport]
        public string ItemCode { get; set; }
        public string Barcode { get; set; }
        [SkipExport]
        public Enum.BarcodeType Type { get; set; }
        [SkipExport]
        public int TypeToInt
        {
            get
            {
                return Type.ToInt();
            }
            set
            {
                // Any int is accepted by the cast, even one that names no BarcodeType member; the
                // same holds for UmToInt with UMs.
                Type = (Enum.BarcodeType)value;
            }
        }
        [SkipExport]
        public Enum.UMs UM { get; set; }
        [SkipExport]
        public int UmToInt
        {
            get
            {
                return UM.ToInt();
            }
            set
            {
                UM = (Enum.UMs)value;
            }
        }
        public int Multiplier { get; set; }

        [SkipExport]
        public bool PrimaryBarcode { get; set; }
    }
}
