/*
 * Defines a scheduled job: its execution type, name and optional batch file path, and a repeat
 * type with optional specific weekday, day and time. It also holds the last execution and its
 * result, mail object and recipients, a report export type with filter, format and offset,
 * serialized detail, and an active flag.
 */
using System;
using Common.Enum;

namespace Common.Model
{
	[Serializable]
	public class ScheduledExecutionModel : Models
	{
		public ExecutionType ExecutionType { get; set; }

		public string Name { get; set; }

		public string? BatchFilePath { get; set; }

		public RepeatType RepeatType { get; set; }

		public SpecificWeekDay? SpecificWeekDay { get; set; }

		public int? SpecificDay { get; set; }

		public TimeSpan? ExecutionTime { get; set; }

		public DateTime? LastExecution { get; set; }

		public string? ExecutionResult { get; set; }

		public string MailObject { get; set; }

		public string MailTo { get; set; }

		public string? MailCC { get; set; }

		public ExportReportType ExportReportType { get; set; }

		public string? ExportReportFilter { get; set; }

		public int Offset { get; set; }

		public string? SerializedDetail { get; set; }

		public bool Active { get; set; }

		public StandardHelper.Enum.ReportFormat ReportFormat { get; set; }
	}
}
