/*
 * Tests the per-register and per-user sums of a day of sale, and the tax, margin and payment
 * totals that DocumentsModel derives.
 */
using Common.Enum;
using Common.Model;
using Xunit;

namespace Common.Tests
{
    public class DocumentTotalsTests
    {
        static DocumentLinesModel Sale(string cash, string user, double total, double cashPaid, double? pos = null, DocumentLineType type = DocumentLineType.SellTicket)
        {
            var line = new DocumentLinesModel { DocLineType = type, TotalLineVat = total, PaymentCash = cashPaid, PaymentPos = pos, CreatedBy = user };
            line.CashBarrier.CashName = cash;
            return line;
        }

        [Fact]
        public void DayOfSaleIsSummedPerRegisterAndPerUser()
        {
            var day = new DocumentsModel(DocumentType.SellCashBarrier);
            day.DocLinesModel.Add(Sale("Cassa 1", "anna", 10, 10));
            day.DocLinesModel.Add(Sale("Cassa 1", "marco", 20, 15, 5));
            day.DocLinesModel.Add(Sale("Cassa 2", "anna", 40, 0, 40));
            // This 99 line is of type Sell, not SellTicket, and the totals below leave it out:
            // Cassa 2 stays at 40 and anna at 50.
            day.DocLinesModel.Add(Sale("Cassa 2", "anna", 99, 99, type: DocumentLineType.Sell));

            var registers = day.GetPaymentsTotal();
            // Cassa 2 (total 40) is expected ahead of Cassa 1 (total 30). _cashName and
            // DocumentCode both carry the register name.
            Assert.Equal(new[] { "Cassa 2", "Cassa 1" }, new[] { registers[0]._cashName, registers[1].DocumentCode });
            Assert.Equal(40, registers[0].Total);
            Assert.Equal(30, registers[1].Total);
            // For Cassa 1, 10 + 20 over two tickets gives a 15 average. Cash is 10 + 15 = 25 and
            // POS is 5.
            Assert.Equal(15, registers[1].AvgTicket);
            Assert.Equal(25, registers[1].PaymentCash);
            Assert.Equal(5, registers[1].PaymentPos);
            Assert.Equal(30, registers[1].TotalPayment);

            var users = day.GetUsersTotal();
            Assert.Equal(2, users.Length);
            Assert.Equal("anna", users[0].DocumentCode);
            Assert.Equal(50, users[0].Total);
            Assert.Equal(40, users[0].PaymentPos);
            Assert.Equal("marco", users[1].DocumentCode);
            Assert.Equal(20, users[1].Total);
        }

        [Fact]
        public void TaxMarginAndPaymentsFollowTheTotals()
        {
            var doc = new DocumentsModel { Total = 122, TotalNoVat = 100, TotalCost = 80.456, PaymentCash = 10, PaymentPos = 5.5, PaymentTicketCollected = 99 };
            Assert.Equal(22, doc._totalTax, 9);
            // The margin 100 − 80.456 is rounded to 19.54, while the percentage keeps the
            // unrounded 19.544 over 100.
            Assert.Equal(19.54, doc._totalMargin);
            Assert.Equal(0.19544, doc._totalMarginPerc, 9);
            // Only cash and POS add up, to 15.5; PaymentTicketCollected is not part of
            // TotalPayment.
            Assert.Equal(15.5, doc.TotalPayment);
            doc.TotalCost = -1;
            // A negative cost gives zero margin. A document with no totals gives 0 instead of
            // dividing by zero.
            Assert.Equal(0, doc._totalMargin);
            Assert.Equal(0, doc._totalMarginPerc);
            Assert.Equal(0, new DocumentsModel()._totalMarginPerc);
            Assert.Empty(new DocumentsModel().GetPaymentsTotal());
        }
    }
}
