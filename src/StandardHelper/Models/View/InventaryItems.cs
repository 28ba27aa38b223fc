/*
 * Flat view row pairing an item's ID and code with its barcode and description.
 */
namespace StandardHelper.Models.View
{
    public class InventaryItems
    {
        public long ID { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public string ItemCode { get; set; }
    }
}
