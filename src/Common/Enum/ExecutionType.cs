/*
 * Ways an execution runs, numbered 0 to 3 by declaration order.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum ExecutionType
	{
		BatchFile = 0,
		FileSql,
		ReportToMail,
		ReportToFolder,
	}
}
