/*
 * Tests how the list line, view and order models derive prices, promotions, stock, costs and
 * margins from an ItemModel. It also checks the margin and price helpers on several other models.
 */
using System;
using Common.Model;
using Common.Model.Imports;
using Common.Model.Statistics;
using Common.Model.View;
using StandardHelper.Models;
using StandardHelper.Models.Internal;
using Xunit;

namespace Common.Tests
{
    public class ItemPriceTests
    {
        static ItemModel Item()
        {
            // Builds the shared sample item. Price group 1 costs 12.2 with 22% VAT and group 2
            // costs 11. Stock is 30 in warehouse 1 and 8 in warehouse 2. Costs are listed with
            // warehouse 2 first, so a lookup for warehouse 1 can't just take the first entry.
            var shop = new WarehouseModel { ID = 1 };
            var store = new WarehouseModel { ID = 2 };
            return new ItemModel
            {
                ID = 7,
                ItemCode = "A1",
                Description = "Caffè",
                VatValue = 0.22,
                PriceTable = new[] { new PriceTableModel { ID = 70, PriceGroupID = 1, Price = 12.2 }, new PriceTableModel { PriceGroupID = 2, Price = 11 } },
                ItemStocks = new[] { new ItemStockModel { WarehouseId = 1, Quantity = 30 }, new ItemStockModel { WarehouseId = 2, Quantity = 8 } },
                ItemCost = new[] { new ItemCostModel { Warehouse = store, AvgCost = 5, LastCost = 6 }, new ItemCostModel { Warehouse = shop, AvgCost = 4, LastCost = 6 } },
            };
        }

        [Fact]
        public void ListLineShowsPriceOfItsGroupPromoAndMargin()
        {
            var item = Item();
            var from = new DateTime(2026, 12, 1);
            item.SellPromoDiscountModel = new[] { new SellPromoDiscountModel { PriceDiscount = 9.9, FromDatetime = from.AddDays(1), Active = true }, new SellPromoDiscountModel { PriceDiscount = 9.5, FromDatetime = from, ToDatetime = from.AddDays(7), Active = false } };
            var line = new ItemListLineModel(2) { Item = item };
            Assert.Equal(11, line.Price);
            // The list line takes the 9.5 promo and its dates, although that promo is inactive.
            // The item's own _PricePromo gives the active 9.9.
            Assert.Equal(9.5, line.PricePromo);
            Assert.Equal(from, line.FromDatetime);
            Assert.Equal(from.AddDays(7), line.ToDatetime);
            Assert.Equal(9.9, item._PricePromo);

            line = new ItemListLineModel(1) { Item = item };
            // 12.2 less 22% VAT is 10 net. With last cost 6 the gain is 4 on 10, shown as 40 and
            // as the text 40 %.
            Assert.Equal(40, line.MarkUp);
            Assert.Equal("40 %", line.MarkUpPerc);
            // An unknown price group falls back to 12.2, and a line with no item gives 0.
            Assert.Equal(12.2, new ItemListLineModel(99) { Item = item }.Price);
            Assert.Equal(0, new ItemListLineModel().Price);
        }

        [Fact]
        public void EachKindOfPromoGivesItsPrice()
        {
            var item = Item();
            item.SellPromoTriggerModel = new[] { new SellPromoTriggerModel { ItemId = 7, TriggerItemId = 7, ItemPrice = 2, TriggerQuantity = 3, DiscountPrice = 1.5, GroupItemIDs = new long?[0] } };
            Assert.Equal(7.5, new ItemListLineModel { Item = item }.PricePromo);
            item.SellPromoTriggerModel[0].TriggerItemId = 8;
            // A trigger promo for another item gives no price, unless this item is listed in
            // GroupItemIDs.
            Assert.Null(new ItemListLineModel { Item = item }.PricePromo);
            item.SellPromoTriggerModel[0].GroupItemIDs = new long?[] { 7 };
            Assert.Equal(7.5, new ItemListLineModel { Item = item }.PricePromo);

            item = Item();
            item.SellPromoTakeBuyModel = new[] { new SellPromoTakeBuyModel { Take = 3, Buy = 2, ItemPrice = 2 } };
            // Take 3 for the price of 2, at 2 each, gives 4.
            Assert.Equal(4, new ItemListLineModel { Item = item }.PricePromo);

            item = Item();
            item.SellPromoLastCallModel = new[] { new SellPromoLastCallModel { PriceDiscount = 12.2, VatValue = 0.22, LastCost = 7 } };
            Assert.Equal(12.2, new ItemListLineModel { Item = item }.PricePromo);
            Assert.Equal(0.3, item.SellPromoLastCallModel[0].MarginPerc.Value, 9);
            // Both margins follow (10 net − cost) / 10. Last cost 7 gives 0.3, while a CediCost of
            // 6 is used in place of the last cost and gives 0.4.
            Assert.Equal(0.4, new SellPromoDiscountModel { PriceDiscount = 12.2, VatValue = 0.22, LastCost = 7, CediCost = 6 }.MarginPerc.Value, 9);

            Assert.Null(new ItemListLineModel { Item = Item() }.PricePromo);
            Assert.Null(Item()._PricePromo);
        }

        [Fact]
        public void ViewsTakePriceStockAndCostsFromTheItem()
        {
            var view = new ViewItemModel(Item(), 1);
            Assert.Equal((12.2, 1L, 70L), (view.Price.Value, view.PriceGroupId.Value, view.PriceTableId.Value));
            Assert.Equal(30, view.Quantity);
            Assert.Equal(4, view.AvgCost);
            // Quantity follows the warehouse passed in: 30 for warehouse 1 and 8 for warehouse 2,
            // also when the third argument is null.
            Assert.Equal(8, new ViewItemModel(Item(), 2).Quantity);
            Assert.Equal(8, new ViewItemModel(Item(), 2, null).Quantity);
            view.LastCost = 6;
            Assert.Equal(0.4, view.MarginPerc.Value, 9);
            view.LastCost = 0;
            view.CediCost = 5;
            // With no last cost, the margin uses CediCost: (10 − 5) / 10 = 0.5.
            Assert.Equal(0.5, view.MarginPerc.Value, 9);
            Assert.Equal(12.2, view._currPrice);
            view.PricePromo = 9;
            // _currPrice is the promo price once one is set, and the list price otherwise.
            Assert.Equal(9, view._currPrice);
            // A null third argument leaves two spaces after the description.
            Assert.Equal("Caffè  ", new ViewItemModel(Item(), 1, null).Description);

            var back = new ItemModel(view);
            Assert.Equal(12.2, back.DefaultPrice);
            Assert.Equal(7, back.ID);
            // Stock is 30, the warehouse 1 figure, not the 38 of both warehouses. With no stock
            // rows, Stock is 0 while DefaultStock is null.
            Assert.Equal(30, Item().Stock);
            Assert.Equal(0, new ItemModel().Stock);
            Assert.Null(new ItemModel().DefaultStock);

            var order = new OrderLineItemModel { DefaultPrice = 3, UnitCost = 2, Vat = 0.22 };
            // The cost is taken with VAT and set against the gross price: 3 − 2 × 1.22 = 0.56.
            // With the promo on, 2.5 − 2.44 = 0.06.
            Assert.Equal(0.56, order.Margin.Value, 9);
            Assert.Equal(0.56 / 3, order.MarginPerc.Value, 9);
            order.SellPromo = true;
            order.SellPromoPrice = 2.5;
            Assert.Equal(0.06, order.Margin.Value, 9);
            Assert.Null(new OrderLineItemModel().Margin);
        }

        [Fact]
        public void OtherMarginsAndPrices()
        {
            var import = new ImportItemModel { Price = 12.2, VatValue = 22, LastCost = 6 };
            // Here VatValue is a percentage, 22 rather than 0.22. So 12.2 / 1.22 = 10 net, less 6,
            // gives 0.4; with no last cost the margin is 0.
            Assert.Equal(0.4, import.MarginPerc, 9);
            import.LastCost = null;
            Assert.Equal(0, import.MarginPerc);

            var label = new ItemForElectronicPriceModel { UnitPrice = 10, DiscountUnitPrice = 8, ItemWeight = 0.5 };
            // A discount of 2 is 20% of 10. The per-unit-of-measure prices divide by the 0.5
            // weight, giving 20 and 16, while a weight of 0 leaves the price undivided.
            Assert.Equal((8, 20, 2), (label.FinalPrice, label.DiscountPerc, label.DiscountVal));
            Assert.Equal((20, 16), (label.UnitPriceForUM, label.FinalPriceForUM));
            label.DiscountUnitPrice = null;
            label.ItemWeight = 0;
            Assert.Equal((10, 0, 10), (label.FinalPrice, label.DiscountPerc, label.UnitPriceForUM));

            var stats = new StatisticsModel { TotalSellNoVat = 150, TotalCost = 100 };
            // MarginPerc divides the margin by the cost: 50 / 100 = 0.5. A zero cost gives 0.
            Assert.Equal((50, 0.5), (stats.Margin, stats.MarginPerc));
            stats.TotalCost = 0;
            Assert.Equal(0, stats.MarginPerc);

            var supplier = new SupplierModel { AdditionaCostMaxPerc = 12.34 };
            // AdditionaCostMax is AdditionaCostMaxPerc over 100, and setting either one updates
            // the other.
            Assert.Equal(0.1234, supplier.AdditionaCostMax);
            supplier.AdditionaCostMax = 0.05;
            Assert.Equal(5, supplier.AdditionaCostMaxPerc);

            var payment = new PaymentTypesModel { BeforeFirstRateDay = 30, BetweenRateDay = 60 };
            // BeforeFirstRate turns the day count into a TimeSpan.
            Assert.Equal(TimeSpan.FromDays(30), payment.BeforeFirstRate);
            Assert.Equal(60, payment.BetweenRateDay);

            // Department 5 gives 0.22, department 2 gives 0.04 and department 9 gives 0.
            Assert.Equal(0.22, new SellRow { Department = 5 }.Vat);
            Assert.Equal(0.04, new SellRow { Department = 2 }.Vat);
            Assert.Equal(0, new SellRow { Department = 9 }.Vat);
        }
    }
}
