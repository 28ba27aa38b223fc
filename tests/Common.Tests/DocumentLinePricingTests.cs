/*
 * Tests the pricing on DocumentLinesModel. ApplyedDiscount turns discount strings into UnitPrice
 * and TotalDiscount, and AppliedDiscountValidation checks the same text separately. The tests also
 * cover ingredient and variant changes, markup and margin from cost and sell price, and the
 * summary line for a receipt or a credit note.
 */
using System;
using Common.Enum;
using Common.Model;
using StandardHelper.Models;
using Xunit;

namespace Common.Tests
{
    public class DocumentLinePricingTests
    {
        /// <summary>
        /// Sets the discount text and applies it, so each test reads UnitPrice and TotalDiscount as
        /// ApplyedDiscount leaves them.
        /// </summary>
        static DocumentLinesModel Line(string discount, double price = 100, double quantity = 1)
        {
            var line = new DocumentLinesModel { BaseUnitPrice = price, Quantity = quantity, DiscountApplyed = discount };
            line.ApplyedDiscount();
            return line;
        }

        [Fact]
        public void PercentPlusValueDiscountGivesUnitPriceAndDiscount()
        {
            // The steps apply left to right: 100 less 10% is 90, and less 5 is 85. That is 15 off
            // each unit, so 30 over the two units.
            var line = Line("10%+5", 100, 2);
            Assert.Equal(85, line.UnitPrice, 9);
            Assert.Equal(30, line.TotalDiscount);
            Assert.True(DocumentLinesModel.AppliedDiscountValidation("10%+5"));
            Assert.False(DocumentLinesModel.AppliedDiscountValidation("10€"));
        }

        [Fact]
        public void EachDiscountFormApplies()
        {
            Assert.Equal(90, Line("10%").UnitPrice, 9);
            Assert.Equal(95, Line("5").UnitPrice, 9);
            // The order matters: 100 less 5 is 95, and 10% off that is 85.5, not the 85 of the
            // opposite order.
            Assert.Equal(85.5, Line("5+10%").UnitPrice, 9);
            // ApplyedDiscount takes a comma as the decimal mark, though AppliedDiscountValidation
            // refuses 2,5 in a later test.
            Assert.Equal(97.5, Line("2,5").UnitPrice, 9);
            Assert.Equal(87.5, Line("12,5%").UnitPrice, 9);
        }

        [Fact]
        public void EmptyOrBadDiscountResetsPriceAndDiscount()
        {
            var line = Line("10%");
            line.DiscountApplyed = "";
            line.ApplyedDiscount();
            Assert.Equal(100, line.UnitPrice);
            Assert.Equal(0, line.TotalDiscount);

            line = Line("10%");
            // A part that doesn't parse clears the discount text, and the line falls back to
            // BaseUnitPrice with no discount.
            line.DiscountApplyed = "10%+abc";
            line.ApplyedDiscount();
            Assert.Equal("", line.DiscountApplyed);
            Assert.Equal(100, line.UnitPrice);
            Assert.Equal(0, line.TotalDiscount);
        }

        [Fact]
        public void DiscountValidationRefusesBadText()
        {
            Assert.True(DocumentLinesModel.AppliedDiscountValidation("12.5% + 3"));
            Assert.False(DocumentLinesModel.AppliedDiscountValidation(""));
            Assert.False(DocumentLinesModel.AppliedDiscountValidation(null));
            Assert.False(DocumentLinesModel.AppliedDiscountValidation("2,5"));
            Assert.False(DocumentLinesModel.AppliedDiscountValidation("-5"));
        }

        [Fact]
        public void IngredientsVariantsAndMarkUps()
        {
            var line = new DocumentLinesModel { BaseUnitPrice = 5, UnitIngredientsVariation = 1.5 };
            Assert.Equal(6.5, line.PriceWithIngredients());
            line.UnitIngredientsVariation = -7;
            // Here 5 − 7 would be −2, which is cut to 0. Yet a negative base price with no
            // variation comes back as −2.
            Assert.Equal(0, line.PriceWithIngredients());
            Assert.Equal(-2, new DocumentLinesModel { BaseUnitPrice = -2 }.PriceWithIngredients());

            var selected = new ItemVariantSelectedModel();
            selected.SelectedVariantLineID1 = new ItemVariantLineModel { ID = 4, VariantCode = "RED", Description = "Rosso" };
            selected.SelectedVariantLineID2 = new ItemVariantLineModel { ID = 9, VariantCode = "XL", Description = "XL" };
            // The description joins the base text and both variant descriptions with spaces.
            // Variant1 takes the ID and Variant2Code the variant code, and passing null clears
            // them again.
            line.SetVariants("Maglia", selected);
            Assert.Equal("Maglia Rosso XL", line.Description);
            Assert.Equal(4, line.Variant1);
            Assert.Equal("XL", line.Variant2Code);
            line.SetVariants("Maglia", null);
            Assert.Equal("Maglia", line.Description);
            Assert.Null(line.Variant1);

            var bought = new DocumentLinesModel { UnitPrice = 7, VatValue = 0.22, _sellPrice = 12.2 };
            // A sell price of 12.2 with 22% VAT is 10 net. 10 − 7 gives a markup of 3, which is
            // 30% of the net price.
            Assert.Equal(3, bought.MarkUp);
            Assert.Equal(0.3, bought.MarkUpPerc);
            Assert.Equal(30, bought._marginPerc);
            Assert.Null(bought._alertPrice);
            // A cost of 9.5 leaves only 0.5 on 10 net, which sets the alert that 3 on 10 did not.
            bought.UnitPrice = 9.5;
            Assert.True(bought._alertPrice);
            Assert.Null(new DocumentLinesModel().MarkUp);
        }

        [Fact]
        public void ReceiptAndCreditNoteSummaryLines()
        {
            var date = new DateTime(2026, 12, 14, 18, 0, 0);
            var ticket = new DocumentLinesModel { DocLineType = DocumentLineType.Sell, UnitPrice = 3, VatValue = 0.22 };
            // The line becomes a closed, confirmed summary: one unit at zero price and zero VAT,
            // with the totals copied from the arguments. Info and Description are built from the
            // date, the register number and the receipt number.
            ticket.InitStartEndCustomerInvoice("anna", date, 2, "0042", 1.5, 100, 122, false);
            Assert.Equal($"SCONTRINO|{date}|CASSA 2|0042", ticket.Info);
            Assert.Equal($"{date:d} CASSA 2 N.0042", ticket.Description);
            Assert.Equal(DocumentLineType.None, ticket.DocLineType);
            Assert.True(ticket.Closed && ticket.Confirmed);
            Assert.Equal((1, 0, 0), (ticket.Quantity, ticket.UnitPrice, ticket.VatValue));
            Assert.Equal((1.5, 100, 122), (ticket.TotalDiscount, ticket.TotalLineNoVat, ticket.TotalLineVat));
            Assert.Equal("anna", ticket.UpdateBy);

            var credit = new DocumentLinesModel();
            credit.InitStartEndCustomerInvoice("anna", date, 2, "0043", 0, -100, -122, true);
            Assert.StartsWith("NC SCONTR|", credit.Info);
            // The credit note starts Info with a different prefix, and its tax is −122 − (−100) =
            // −22.
            Assert.Equal(-22, credit._totalTax, 9);
        }
    }
}
