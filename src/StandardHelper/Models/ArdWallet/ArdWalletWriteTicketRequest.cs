/*
 * Builds the receipt body posted to the receipts endpoint from a sales document. The constructor
 * maps the header fields and turns each line with positive quantity into an ArdWalletProduct. It
 * also collects line and document coupon codes. Lines with zero or negative quantity are summed
 * into coupVal and added back to amount as an absolute value. Members marked JsonIgnore
 * (amountGross, room, table, transactionId, Uri) stay local and are not sent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Helper.Extention;
using StandardHelper.Models.ArdWallet.Interfaces;
using static System.Math;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletWriteTicketRequest: IArdWalletRequest
    {
        public string transactionCode { get; set; }
        public string transactionDate { get; set; }
        public string transactionTime { get; set; }
        public string customerCode { get; set; }
        public double amount { get; set; }
        [JsonIgnore]
        public double amountGross { get; set; }
        [JsonIgnore]
        public string room { get; set; }
        [JsonIgnore]
        public string table { get; set; }
        public string operatorId { get; set; }
        public string cashDeskId { get; set; }
        public string storeId { get; set; }
        [JsonIgnore]
        public string transactionId { get; set; }
        public ArdWalletProduct[] products { get; set; }
        public ArdWalletCouponTicket[] coupons { get; set; }
        [JsonIgnore] public string Uri => "https://{0}/api/receipt/receipts/add";

        public ArdWalletWriteTicketRequest()
        {

        }
        public ArdWalletWriteTicketRequest(Common.Model.DocumentsModel ticket, string cashOperatorId, string cashId, string storedId)
        {
            // Keeps the text before the first '-', left-pads it with zeros to six characters and
            // passes it through Left(6). For example, "42-A" pads to "000042". An empty
            // DocumentCode splits to one empty string and pads to "000000".
            transactionCode = ticket.DocumentCode.Split('-').FirstOrDefault().PadLeft(6, '0').Left(6);
            transactionDate = ticket.Date.ToString("yyyyMMdd");
            transactionTime = ticket.Date.ToString("HHmmss");
            // Comes from the current local time in ticks, not from the document.
            transactionId = DateTime.Now.Ticks.ToString();
            customerCode = ticket.FidelityCode;
            amount = ticket.Total;
            amountGross = ticket.Total;
            operatorId = cashOperatorId;
            cashDeskId = cashId.Right(6);
            storeId = storedId.Right(5);

            var products = new List<ArdWalletProduct>();
            var coupons = new List<ArdWalletCouponTicket>();
            var coupVal = 0.0;
            foreach (var line in ticket.DocLinesModel)
            {
                // Only lines with positive quantity become products and can add a line coupon. Any
                // other line adds its TotalLineVat to coupVal instead.
                if (line.Quantity > 0)
                {
                    products.Add(new ArdWalletProduct(line));
                    if (!line.Coupons.IsNullOrEmpties()) coupons.Add(new ArdWalletCouponTicket { code = line.Coupons});
                }
                else
                {
                    coupVal += line.TotalLineVat;
                }
            }
            // The document-level coupon code is appended after all line coupons; the amount of
            // every coupon built here stays 0.
            if (!ticket.Coupons.IsNullOrEmpties()) coupons.Add(new ArdWalletCouponTicket { code = ticket.Coupons });
            this.products = products.ToArray();
            this.coupons = coupons.ToArray();
            // amount starts at ticket.Total, so negative line totals raise it. With a Total of 18
            // and one line at -2, amount becomes 20, while amountGross stays 18.
            amount += Abs(coupVal);
        }
    }
}
