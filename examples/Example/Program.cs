/*
 * Builds a cash-register sale document from three tickets and prints the payment totals for each
 * register. It then checks an IBAN that is written with spaces. Last, it generates one code with
 * GeneraEan13 and runs it through ValidaEan13 twice with the same arguments.
 */
using System;
using Common.Enum;
using Common.Helper.Extention;
using Common.Model;
using StandardHelper.Helper;

// A day of sale at two registers, summed per register as the back office shows it.
var day = new DocumentsModel(DocumentType.SellCashBarrier);
foreach (var (cash, user, total, cashPaid, pos) in new[] { ("Cassa 1", "anna", 12.50, 12.50, 0.0), ("Cassa 1", "marco", 30.00, 10.00, 20.00), ("Cassa 2", "anna", 8.20, 8.20, 0.0) })
{
    var line = new DocumentLinesModel { DocLineType = DocumentLineType.SellTicket, CreatedBy = user, TotalLineVat = total, PaymentCash = cashPaid, PaymentPos = pos };
    line.CashBarrier.CashName = cash;
    day.DocLinesModel.Add(line);
}
// With these tickets, Cassa 1 sums to 42.50 total, 22.50 cash and 20.00 POS, with a 21.25 average
// over its two tickets. Cassa 2 has a single 8.20 cash ticket.
foreach (var register in day.GetPaymentsTotal())
    Console.WriteLine($"{register._cashName}: total {register.Total:0.00}, cash {register.PaymentCash:0.00}, POS {register.PaymentPos:0.00}, average ticket {register.AvgTicket:0.00}");

var iban = "IT60 X054 2811 1010 0000 0123 456";
Console.WriteLine($"IBAN {iban} valid: {BusinessHelper.ValidateBankAccount(iban)}");

var code = CynerenAuthHelper.GeneraEan13(42, 7);
Console.WriteLine($"One-time code {code}: first use {CynerenAuthHelper.ValidaEan13(code, 7, 5)}, second use {CynerenAuthHelper.ValidaEan13(code, 7, 5)}");
