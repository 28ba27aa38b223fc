/*
 * Checks two things. Format pricing gives an item in a format group its price, description and
 * extras from a chosen format. Order change tracking compares a snapshot of an order with its
 * later state to find changed, added and deleted lines and a new cover count. A last test covers
 * the table status shown while an order is open. The shared fixtures are two formats of group 5
 * and a pizza in that group with a table price of 8.
 */
using System.Linq;
using Common.Enum;
using Common.Model;
using Xunit;

namespace Common.Tests
{
    public class RestaurantTests
    {
        /// <summary>
        /// Large multiplies the price by 1.5, adds 0.2 and doubles extras; Normal is the group's
        /// default and sets no rule.
        /// </summary>
        static readonly RestaurantFormatModel Large = new RestaurantFormatModel { ID = 2, GroupId = 5, Format = "grande", PriceMultiplier = 1.5, PriceAdd = 0.2, ExtrasMultiplier = 2, SortOrder = 2 };
        static readonly RestaurantFormatModel Normal = new RestaurantFormatModel { ID = 1, GroupId = 5, Format = "normale", IsDefault = true, SortOrder = 1 };

        /// <summary>
        /// A fresh item on every call, so a test that sets FormatPrices leaves the others
        /// unaffected.
        /// </summary>
        static ItemModel Pizza() => new ItemModel
        {
            Description = "Margherita",
            _FormatGroupId = 5,
            PriceTable = new[] { new PriceTableModel { Price = 8 } },
        };

        [Fact]
        public void LineIsRepricedForAFormat()
        {
            // Before repricing the line carries 0.5 above base plus variation (9.5 − 8 − 1), and
            // that amount survives Apply.
            var line = new DocumentLinesModel
            {
                BaseUnitPrice = 8, UnitIngredientsVariation = 1, UnitPrice = 9.5,
                Ingredients = new[]
                {
                    new DocumentLineIngredientModel { IngredientId = 1, Action = RestaurantIngredientAction.Added, Quantity = 2 },
                    new DocumentLineIngredientModel { IngredientId = 2, Action = RestaurantIngredientAction.Removed, Quantity = 3 },
                },
            };
            // Added ingredient 1 costs 0.5 per unit; removed ingredient 2 gives back 0.3.
            var ingredients = new[] { new RestaurantIngredientModel { ID = 1, AddPrice = 0.5 }, new RestaurantIngredientModel { ID = 2, RemoveDiscount = 0.3 } };

            // With the last argument true the description gets a "1/2 " prefix, as asserted below.
            RestaurantFormatPricing.Apply(line, Pizza(), Large, ingredients, true);

            Assert.Equal(2, line.FormatId);
            // Base is recomputed from the table price: 8 × 1.5 + 0.2 = 12.2.
            Assert.Equal(12.2, line.BaseUnitPrice);
            // The added ingredient gives 2 × 0.5 × extras multiplier 2 = 2 and the removal takes
            // off 0.6, leaving 1.4; compared to nine decimals because of floating point.
            Assert.Equal(2 - 0.6, line.UnitIngredientsVariation, 9);
            // New unit price is the new base plus the new variation plus the 0.5 the line held
            // before.
            Assert.Equal(12.2 + 1.4 + 0.5, line.UnitPrice, 9);
            // The format name is appended upper-cased after the item description.
            Assert.Equal("1/2 Margherita GRANDE", line.Description);
        }

        [Fact]
        public void ExplicitPriceDefaultFormatAndNullFormat()
        {
            var pizza = Pizza();
            pizza.FormatPrices = new[] { new RestaurantItemFormatPriceModel { FormatId = 2, Price = 11 } };
            // An explicit price for the format wins over the multiplier rule; the default format
            // and a null format fall back to the table price, and a null item prices at 0.
            Assert.Equal(11, RestaurantFormatPricing.PriceOf(pizza, Large));
            Assert.Equal(8, RestaurantFormatPricing.PriceOf(pizza, Normal));
            Assert.Equal(8, RestaurantFormatPricing.PriceOf(pizza, null));
            Assert.Equal(0, RestaurantFormatPricing.PriceOf(null, Large));
            Assert.Equal("Margherita", RestaurantFormatPricing.DescriptionOf(pizza, Normal, false));
            Assert.Equal("Margherita", RestaurantFormatPricing.DescriptionOf(pizza, null, false));
            // With no format an extra amount is returned unchanged.
            Assert.Equal(0.5, RestaurantFormatPricing.ExtraOf(0.5, null));

            var off = new RestaurantFormatModel { ID = 3, GroupId = 5, Format = "off", Enabled = false };
            var other = new RestaurantFormatModel { ID = 4, GroupId = 6, Format = "altro", IsDefault = true };
            var formats = new[] { Large, off, Normal, other };
            // Only enabled formats of the item's group, in SortOrder, so the disabled format and
            // the other group's default are left out and Normal comes before Large.
            Assert.Equal(new[] { Normal, Large }, RestaurantFormatPricing.Selectable(formats, pizza));
            // The default is the IsDefault format within the item's group, not the one in group 6.
            Assert.Same(Normal, RestaurantFormatPricing.DefaultOf(formats, pizza));
            // An item with no format group offers no formats.
            Assert.Empty(RestaurantFormatPricing.Selectable(formats, new ItemModel()));

            var line = new DocumentLinesModel { FormatId = 2, UnitPrice = 12.2, BaseUnitPrice = 12.2 };
            // Applying a null format clears FormatId and returns the unit price to the table price
            // of 8.
            RestaurantFormatPricing.Apply(line, pizza, null, null, false);
            Assert.Null(line.FormatId);
            Assert.Equal(8, line.UnitPrice);
        }

        [Fact]
        public void RoundingGoesToTheStepWithMidpointsAwayFromZero()
        {
            // Rounds to the nearest multiple of the step with halves away from zero, for negatives
            // too; 7.25 with step 0.5 is 14.5 steps, rounded to 15, giving 7.50.
            Assert.Equal(7.40, RestaurantFormatPricing.Round(7.35, 0.10));
            Assert.Equal(1.20, RestaurantFormatPricing.Round(1.15, 0.10));
            Assert.Equal(-1.20, RestaurantFormatPricing.Round(-1.15, 0.10));
            Assert.Equal(7.50, RestaurantFormatPricing.Round(7.25, 0.5));
            // A step of 0 still rounds, here 7.346 to 7.35.
            Assert.Equal(7.35, RestaurantFormatPricing.Round(7.346, 0));
            // The rule text shows the multiplier, then the addend with two decimals.
            Assert.Equal("x 1.5 + 0.20", Large._RuleText);
        }

        [Fact]
        public void OrderChangesSinceASnapshot()
        {
            var kept = new DocumentLinesModel { ID = 1, Quantity = 1, UnitPrice = 5 };
            var changed = new DocumentLinesModel { ID = 2, Quantity = 1, UnitPrice = 6 };
            var removed = new DocumentLinesModel { ID = 3, Quantity = 1, UnitPrice = 7, LineGuid = "g-3" };
            var order = new DocumentsModel(DocumentType.RestaurantOrder) { Covers = 2 };
            order.DocLinesModel.AddRange(new[] { kept, changed, removed });
            // The snapshot must hold its own values: the line objects are edited afterwards, and a
            // shared reference would hide the change.
            var snapshot = RestaurantOrderChanges.Snapshot(order);

            changed.Quantity = 2;
            order.DocLinesModel.Remove(removed);
            var added = new DocumentLinesModel { Quantity = 1, UnitPrice = 4 };
            order.DocLinesModel.Add(added);

            // Changed lines come first, then added, then deleted ones; Covers stays null because
            // it did not change.
            var set = RestaurantOrderChanges.Build(snapshot, order);
            Assert.Null(set.Covers);
            Assert.Equal(3, set.Changes.Length);
            Assert.Same(changed, set.Changes[0].Line);
            Assert.Same(added, set.Changes[1].Line);
            // Build gives a LineGuid to an added line that had none.
            Assert.NotNull(added.LineGuid);
            Assert.True(set.Changes[2].Deleted);
            // A deleted line is reported by its guid and ID, since the line object is no longer in
            // the order.
            Assert.Equal(("g-3", 3L), (set.Changes[2].LineGuid, set.Changes[2].LineId));
        }

        [Fact]
        public void UnchangedOrderCoversAndKitchenStatus()
        {
            var order = new DocumentsModel(DocumentType.RestaurantOrder) { Covers = 2 };
            order.DocLinesModel.Add(new DocumentLinesModel { ID = 1, Quantity = 1, Ingredients = new[] { new DocumentLineIngredientModel { IngredientId = 2 }, new DocumentLineIngredientModel { IngredientId = 1 } } });
            // withKitchenStatus makes kitchen status part of the comparison.
            var snapshot = RestaurantOrderChanges.Snapshot(order, withKitchenStatus: true);
            // Reversing the ingredient order is not a change: ingredients are compared regardless
            // of order.
            order.DocLinesModel[0].Ingredients = order.DocLinesModel[0].Ingredients.Reverse().ToArray();
            Assert.True(RestaurantOrderChanges.Build(snapshot, order).IsEmpty);

            order.DocLinesModel[0].KitchenStatus = RestaurantOrderRowStatus.Ready;
            // The status change counts against the snapshot taken with status, but not against a
            // default snapshot.
            Assert.Single(RestaurantOrderChanges.Build(snapshot, order).Changes);
            Assert.True(RestaurantOrderChanges.Build(RestaurantOrderChanges.Snapshot(order), order).IsEmpty);

            var before = RestaurantOrderChanges.Snapshot(order);
            order.Covers = 4;
            // Covers are reported with the new value when they differ, and also when there is no
            // snapshot at all.
            Assert.Equal(4, RestaurantOrderChanges.Build(before, order).Covers);
            Assert.Equal(4, RestaurantOrderChanges.Build((DocumentsModel)null, order).Covers);
            Assert.Single(RestaurantOrderChanges.NewLines(order.DocLinesModel));
        }

        [Fact]
        public void OpenOrderShowsTheTableOccupied()
        {
            var table = new RestaurantTableModel();
            // EffectiveStatus turns Occupied as soon as an order is open, while the stored status
            // stays Free; _StatusString follows the effective status.
            Assert.Equal(RestaurantTableStatus.Free, table.EffectiveStatus);
            table.OpenOrderId = 10;
            Assert.Equal(RestaurantTableStatus.Occupied, table.EffectiveStatus);
            Assert.Equal((int)RestaurantTableStatus.Free, table._StatusInt);
            Assert.Equal("Occupato", table._StatusString);
        }
    }
}
