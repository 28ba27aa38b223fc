/*
 * Field an advanced statistic groups by, from None at 0 to Items at 8.
 */
namespace StandardHelper.Models.Filter
{
    public enum AdvancedStatisticsGrouping
    {
        None=0,
        Department=1,
        Category=2,
        Vat=3,
        Brand=4,
        Customer=5,
        Supplier=6,
        Warehouse=7,
        Items=8,
    }
}
