namespace Common.Enum
{
    using System;

    // la modifica al seguente enum comporta la modifica della chiave della serializzazione del RetailManager (RetailSessionDetail)
    [Serializable]
    public enum CashBarrierReportType
    {
        /// <summary>
        /// CashFlow is 0 and also the default value of this enum.
        /// </summary>
        CashFlow
    }
}
