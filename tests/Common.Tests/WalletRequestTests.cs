/*
 * Checks how a wallet receipt request is built from a sale and which members its JSON leaves out.
 * It also checks the login and read request shapes and how a login reply is read. The Ticket
 * helper builds a sale with two item lines and a line of quantity 0 that carries a negative VAT
 * total. It also puts a fidelity code and coupons on the ticket and on one line.
 */
using System;
using Common.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StandardHelper.Models.ArdWallet;
using Xunit;

namespace Common.Tests
{
    public class WalletRequestTests
    {
        static DocumentsModel Ticket(string code)
        {
            var ticket = new DocumentsModel { DocumentCode = code, Date = new DateTime(2026, 12, 14, 9, 5, 7), Total = 90, FidelityCode = "F1", Coupons = "TICKET5" };
            ticket.DocLinesModel.Add(new DocumentLinesModel { Quantity = 2, ItemCode = "A1", UnitPrice = 30, Coupons = "LINE1" });
            ticket.DocLinesModel.Add(new DocumentLinesModel { Quantity = 1, ItemCode = "B2", UnitPrice = 40 });
            // A line of quantity 0 with no item code; it is not among the products.
            ticket.DocLinesModel.Add(new DocumentLinesModel { Quantity = 0, TotalLineVat = -10 });
            return ticket;
        }

        [Fact]
        public void ReceiptRequestIsBuiltFromASale()
        {
            var request = new ArdWalletWriteTicketRequest(Ticket("42-A"), "op7", "CASSA0002", "STORE00031");
            // The part before the dash, left-padded to six digits.
            Assert.Equal("000042", request.transactionCode);
            // Date as year, month, day digits and time as hour, minute, second digits.
            Assert.Equal(("20261214", "090507"), (request.transactionDate, request.transactionTime));
            // amount 100 matches the item lines, 2 × 30 + 40, while amountGross is the ticket
            // Total of 90.
            Assert.Equal((100, 90), (request.amount, request.amountGross));
            // Cash desk and store ids keep only their last six and last five characters.
            Assert.Equal(("F1", "op7", "SA0002", "00031"), (request.customerCode, request.operatorId, request.cashDeskId, request.storeId));
            Assert.Equal(new[] { "A1", "B2" }, Array.ConvertAll(request.products, p => p.code));
            Assert.Equal((2, 30), (request.products[0].qty, request.products[0].priceUnit));
            // Line coupons come before ticket coupons.
            Assert.Equal(new[] { "LINE1", "TICKET5" }, Array.ConvertAll(request.coupons, c => c.code));

            var json = JObject.Parse(JsonConvert.SerializeObject(request));
            // These members are left out of the JSON, so amountGross is carried only on the
            // object; products leave out ean as well.
            foreach (var ignored in new[] { "amountGross", "room", "table", "transactionId", "Uri" })
                Assert.False(json.ContainsKey(ignored), ignored);
            Assert.Equal("000042", (string)json["transactionCode"]);
            Assert.False(((JObject)json["products"][0]).ContainsKey("ean"));
        }

        [Fact]
        public void TransactionCodeIsCutToSixAndBodiesLeaveOutUri()
        {
            // A transaction code longer than six digits keeps its first six.
            Assert.Equal("123456", new ArdWalletWriteTicketRequest(Ticket("1234567-B"), "op", "1", "2").transactionCode);
            // The login body has only email and password, without Uri.
            Assert.Equal("{\"email\":\"a@b.it\",\"password\":\"x\"}", JsonConvert.SerializeObject(new ArdWalletLoginRequest { email = "a@b.it", password = "x" }));
            // Uri is a format string with {0} for the host.
            Assert.Equal("https://{0}/api/wallet/wallets/admin_read", new ArdWalletReadRequest().Uri);
            var reply = JsonConvert.DeserializeObject<ArdWalletLoginResponse>("{\"jwtAccessToken\":{\"jwtToken\":\"t\",\"refreshToken\":\"r\"},\"statusCode\":200}");
            Assert.Equal(("t", "r", 200.0), (reply.jwtAccessToken.jwtToken, reply.jwtAccessToken.refreshToken, reply.statusCode));
        }
    }
}
