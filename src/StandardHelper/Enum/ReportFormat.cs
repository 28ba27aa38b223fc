/*
 * Lists the report output formats, PDF at 0 and EXCELOPENXML at 1.
 */
using System;

namespace StandardHelper.Enum
{
    public enum ReportFormat
    {
        PDF = 0,
        EXCELOPENXML = 1,
    }
}
