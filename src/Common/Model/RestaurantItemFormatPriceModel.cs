/*
 * Fixed price of an item for one format, looked up by FormatId in PriceOf.
 */
namespace Common.Model
{
    using System;
    using Common.Model.Descriptors;

    [Serializable]
    public class RestaurantItemFormatPriceModel
    {
        public long FormatId { get; set; }

        public double Price { get; set; }
    }
}
