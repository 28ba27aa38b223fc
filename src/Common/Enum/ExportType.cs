/*
 * Export formats with explicit values: Csv 0, Report 1, Excel 2.
 */
namespace Common.Enum
{
	public enum ExportType
	{
		Csv		    = 0,
		Report		= 1,
		Excel       = 2,
	}
}
