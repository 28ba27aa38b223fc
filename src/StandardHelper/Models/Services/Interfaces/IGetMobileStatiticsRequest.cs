/*
 * Selects a mobile statistic, its aggregation type and the FromDate to ToDate period it covers.
 */
using Common.Enum;
using StandardHelper.Enum;
using System;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface IGetMobileStatiticsRequest
    {
        MobileStatisticType MobileStatisticType { get; set; }
        AggregationType AggregationType { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
