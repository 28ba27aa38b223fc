/*
 * Statistics row per VAT code. VatValuePerc uses the P format, which multiplies by 100 and adds a
 * percent sign placed by the current culture, so 0.22 shows as 22.00 with that sign.
 */
namespace Common.Model.Statistics
{
    public class StatisticsVat : StatisticsModel
    {
        public string VatCode { get; set; }
        public double VatValue { get; set; }
        public string VatValuePerc
        {
            get
            {
                return VatValue.ToString("P");
            }
        }
    }
}
