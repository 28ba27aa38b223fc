/*
 * Report export kinds; Items to Vat sit exactly two above the same names in StatisticType.
 */
namespace Common.Enum
{
	public enum ExportReportType
	{
		None                = 0,
		Advanced            = 1,
		Items               = 2,
		Departments         = 3,
		DepartmentsExtended = 4,
		SuppliersExtended   = 5,
		Cash                = 6,
		Vat                 = 7,
	}
}
