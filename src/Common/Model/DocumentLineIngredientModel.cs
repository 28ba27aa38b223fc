/*
 * Serializable change to one ingredient on a document line: which ingredient, the action taken,
 * the quantity and the price difference it adds.
 */
using System;
using Common.Enum;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class DocumentLineIngredientModel : Models
    {
        [SkipExport]
        public long DocumentLineId { get; set; }
        public long IngredientId { get; set; }
        public string IngredientCode { get; set; }
        public string IngredientDescription { get; set; }
        public RestaurantIngredientAction Action { get; set; }
        public double Quantity { get; set; }
        public double PriceDelta { get; set; }

        public DocumentLineIngredientModel()
        {
            // Quantity starts at 1, not 0.
            Quantity = 1;
        }
    }
}
