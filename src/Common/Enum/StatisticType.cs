/*
 * Statistic kinds numbered 0 to 5; ExportReportType uses the same names at 2 to 7.
 */
using System;
namespace Common.Enum
{
    [Serializable]
	public enum StatisticType
	{
		Items = 0,
		Departments,
		DepartmentsExtended,
		SuppliersExtended,
		Cash,
		Vat,
	}
}
