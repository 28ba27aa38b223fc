/*
 * Restaurant serving formats, grouped by a group ID, each pricing an item by multiplier, added
 * amount and rounding step, plus the helpers that use them. Selectable and DefaultOf choose the
 * formats offered for an item, PriceOf and ExtraOf compute prices, and Apply rewrites a document
 * line's prices and description for a chosen format while keeping any manual price adjustment.
 */
namespace Common.Model
{
    using System;
    using System.Linq;
    using Common.Enum;
    using Common.Model.Descriptors;

    [Serializable]
    public class RestaurantFormatModel : Models
    {
        public long? GroupId { get; set; }

        public string GroupName { get; set; }

        public string Format { get; set; }

        public int SortOrder { get; set; }

        public bool Enabled { get; set; }

        public bool IsDefault { get; set; }

        public double PriceMultiplier { get; set; }

        public double PriceAdd { get; set; }

        public double ExtrasMultiplier { get; set; }

        public double RoundingStep { get; set; }

        public double StockMultiplier { get; set; }

        public string _RuleText
        {
            // Multiplier 1.5 and add -0.5 give "x 1.5 - 0.50"; writes are ignored.
            get { return string.Format("x {0:0.##} {1} {2:0.00}", PriceMultiplier, PriceAdd < 0 ? "-" : "+", System.Math.Abs(PriceAdd)); }
            set { }
        }

        /// <summary>
        /// Neutral multipliers and a 0.10 rounding step, so a new format leaves prices unchanged
        /// apart from rounding.
        /// </summary>
        public RestaurantFormatModel()
        {
            Enabled = true;
            PriceMultiplier = 1;
            ExtrasMultiplier = 1;
            RoundingStep = 0.10;
            StockMultiplier = 1;
        }
    }

    public static class RestaurantFormatPricing
    {
        public const string HalfPrefix = "1/2 ";

        public static double Round(double value, double step)
        {
            // Rounds to the nearest multiple of step in decimal, halves away from zero, then to 2
            // decimals: 9.588 with step 0.10 gives 95.88, then 96, then 9.60. A step of 0 or less
            // falls back to 0.01; values beyond decimal range throw OverflowException.
            if (step <= 0) step = 0.01;
            decimal s = (decimal)step;
            return (double)System.Math.Round(System.Math.Round((decimal)value / s, MidpointRounding.AwayFromZero) * s, 2);
        }

        public static RestaurantFormatModel DefaultOf(System.Collections.Generic.IEnumerable<RestaurantFormatModel> formats, ItemModel item)
        {
            // The sort is stable, so the first default format in Selectable order wins; with no
            // default it is the first selectable one, or null if there are none.
            return Selectable(formats, item).OrderByDescending(f => f.IsDefault).FirstOrDefault();
        }

        public static RestaurantFormatModel[] Selectable(System.Collections.Generic.IEnumerable<RestaurantFormatModel> formats, ItemModel item)
        {
            var groupId = item?._FormatGroupId;
            // No item, or a missing or non-positive group ID, means no formats; null formats count
            // as empty.
            if (groupId == null || groupId.Value <= 0) return new RestaurantFormatModel[0];
            return (formats ?? new RestaurantFormatModel[0])
                .Where(f => f.Enabled && f.GroupId == groupId.Value)
                .OrderBy(f => f.SortOrder)
                .ThenBy(f => f.Format)
                .ToArray();
        }

        public static double PriceOf(ItemModel item, RestaurantFormatModel format)
        {
            double normal = item?.DefaultPrice ?? 0;
            if (item == null || format == null) return normal;
            // An explicit price for this format ID wins over the rule, and the first one found is
            // used; a null format returns DefaultPrice unrounded, 0 when absent.
            var explicitPrice = (item.FormatPrices ?? new RestaurantItemFormatPriceModel[0]).FirstOrDefault(p => p.FormatId == format.ID);
            return explicitPrice != null ? explicitPrice.Price : RuleOf(normal, format);
        }

        public static double RuleOf(double normalPrice, RestaurantFormatModel format)
        {
            if (format == null) return normalPrice;
            return Round(normalPrice * format.PriceMultiplier + format.PriceAdd, format.RoundingStep);
        }

        public static double ExtraOf(double amount, RestaurantFormatModel format)
        {
            if (format == null) return amount;
            return Round(amount * format.ExtrasMultiplier, format.RoundingStep);
        }

        public static string DescriptionOf(ItemModel item, RestaurantFormatModel format, bool half)
        {
            string d = (half ? HalfPrefix : string.Empty) + (item?.Description ?? string.Empty);
            // Only non-default formats with a name add it, trimmed and uppercased: " maxi " turns
            // "Soup" into "Soup MAXI".
            if (format != null && !format.IsDefault && !string.IsNullOrWhiteSpace(format.Format))
                d = d + " " + format.Format.Trim().ToUpperInvariant();
            return d;
        }

        public static void Apply(DocumentLinesModel line, ItemModel item, RestaurantFormatModel format, System.Collections.Generic.IEnumerable<RestaurantIngredientModel> ingredients, bool half)
        {
            if (line == null || item == null) return;
            // Captures the manual part of the price before the fields are overwritten: UnitPrice
            // 10.50, base 9.00 and ingredients 1.00 leave 0.50, which is added back below.
            double justification = line.UnitPrice - line.BaseUnitPrice - line.UnitIngredientsVariation;
            var byId = (ingredients ?? new RestaurantIngredientModel[0]).GroupBy(i => i.ID).ToDictionary(g => g.Key, g => g.First());
            foreach (var v in line.Ingredients ?? new DocumentLineIngredientModel[0])
            {
                RestaurantIngredientModel ing;
                // Ingredients not found keep their old PriceDelta, which still counts in the
                // total.
                if (!byId.TryGetValue(v.IngredientId, out ing))
                    continue;
                // Removals give a negative scaled discount regardless of Quantity; additions give
                // the scaled price times Quantity.
                v.PriceDelta = v.Action == RestaurantIngredientAction.Removed
                    ? -ExtraOf(ing.RemoveDiscount, format)
                    : ExtraOf(ing.AddPrice, format) * v.Quantity;
            }
            double ingredientTotal = (line.Ingredients ?? new DocumentLineIngredientModel[0]).Sum(v => v.PriceDelta);
            double baseUnit = PriceOf(item, format);
            line.FormatId = format?.ID;
            line.BaseUnitPrice = baseUnit;
            line.UnitIngredientsVariation = ingredientTotal;
            line.UnitPrice = baseUnit + ingredientTotal + justification;
            line.Description = DescriptionOf(item, format, half);
        }
    }
}
