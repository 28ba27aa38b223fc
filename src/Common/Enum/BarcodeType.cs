namespace Common.Enum
{
    using System;

    /// <summary>
    /// None is 0, so default(BarcodeType) is None.
    /// </summary>
    [Serializable]
    public enum BarcodeType
    {
        /// <summary>
        /// Non definito
        /// </summary>
        None,
        /// <summary>
        /// Barcode EAN 8
        /// </summary>
        EAN8,
        /// <summary>
        /// Barcode EAN 13
        /// </summary>
        EAN13,
        /// <summary>
        /// Barcode QRCODE
        /// </summary>
        QRCODE,
        /// <summary>
        /// Ext con peso
        /// </summary>
        ExtWeight,
        /// <summary>
        /// Ext in chilo
        /// </summary>
        ExtWeightKg
    }
}
