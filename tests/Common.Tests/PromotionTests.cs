/*
 * Tests the sell promotion model. ValidityPeriods text is parsed into time intervals, and the
 * tests show how malformed or reversed input degrades. They also check when the advanced option
 * flag is raised and that the sub-promotion counts follow the lengths of their arrays.
 */
using System;
using Common.Enum;
using Common.Model;
using Xunit;

namespace Common.Tests
{
    public class PromotionTests
    {
        [Fact]
        public void ValidityPeriodsAreParsedIntoIntervals()
        {
            // Periods are separated by ';' and each is a from-to pair of hours and minutes.
            var promo = new SellPromoModel(PromoType.Sell) { ValidityPeriods = "12:30-15:00;18:30-23:30" };
            Assert.Equal(2, promo.ValidityPeriodsInterval.Length);
            // The end time is stretched to second 59, so the whole last minute belongs to the
            // period.
            Assert.Equal((new TimeSpan(12, 30, 0), new TimeSpan(15, 0, 59)), (promo.ValidityPeriodsInterval[0].FromTime, promo.ValidityPeriodsInterval[0].ToTime));
            Assert.Equal((new TimeSpan(18, 30, 0), new TimeSpan(23, 30, 59)), (promo.ValidityPeriodsInterval[1].FromTime, promo.ValidityPeriodsInterval[1].ToTime));
            // Validity periods alone are enough to make the promotion advanced.
            Assert.True(promo.HasAdvancedOption);
        }

        [Fact]
        public void MalformedOrReversedPeriodsGiveNone()
        {
            // A non-numeric minute in one period empties the whole result, dropping the valid
            // second period too.
            Assert.Empty(new SellPromoModel { ValidityPeriods = "12:30-ab:00;18:30-23:30" }.ValidityPeriodsInterval);
            // A period ending before it starts, as one crossing midnight, is refused, leaving no
            // intervals.
            Assert.Empty(new SellPromoModel { ValidityPeriods = "22:00-02:00" }.ValidityPeriodsInterval);
            // Here the entries without minutes or without a second time are dropped while the
            // valid middle one stays, unlike the non-numeric minute above.
            Assert.Single(new SellPromoModel { ValidityPeriods = "12-15;18:30-23:30;9:00" }.ValidityPeriodsInterval);
            // Empty text gives an empty array, while never setting the property leaves the
            // intervals null.
            Assert.Empty(new SellPromoModel { ValidityPeriods = "" }.ValidityPeriodsInterval);
            Assert.Null(new SellPromoModel().ValidityPeriodsInterval);
        }

        [Fact]
        public void AdvancedOptionsAndCounts()
        {
            Assert.False(new SellPromoModel(PromoType.Sell).HasAdvancedOption);
            // Any one of minimum points, a gender or fidelity-only is enough to mark the promotion
            // advanced.
            Assert.True(new SellPromoModel { MinPoint = 10 }.HasAdvancedOption);
            Assert.True(new SellPromoModel { Gender = Genders.Female }.HasAdvancedOption);
            Assert.True(new SellPromoModel { OnlyFidelity = true }.HasAdvancedOption);

            var promo = new SellPromoModel { SellPromoDiscountModel = new SellPromoDiscountModel[2], SellPromoLastCallModel = new SellPromoLastCallModel[1] };
            // Each count is the length of its array, with an unset array counting as zero.
            Assert.Equal((2, 0, 0, 0, 1), (promo.DiscountCount, promo.TakeBuyCount, promo.TriggerCount, promo.ExtraPointCount, promo.LastCallCount));
        }
    }
}
