/*
 * Product row sent inside a receipt. The line constructor copies quantity, item code and unit
 * price from a document line, and ean, which is kept out of the JSON, repeats the item code.
 */
using Common.Model;
using Newtonsoft.Json;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletProduct
    {
        public ArdWalletProduct()
        {

        }

        /// <summary>
        /// priceUnit ends up holding UnitPrice, and priceUnitGross is not set here, so it
        /// serializes as 0 unless assigned later.
        /// </summary>
        public ArdWalletProduct(DocumentLinesModel line)
        {
            qty = line.Quantity;
            code = line.ItemCode;
            priceUnit = line._price;
            priceUnit = line.UnitPrice;
            ean = line.ItemCode;
            
        }
        public double qty { get; set; }
        public string code { get; set; }
        [JsonIgnore]
        public string ean { get; set; }
        public double priceUnit { get; set; }
        public double priceUnitGross { get; set; }
    }
}
