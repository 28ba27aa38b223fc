/*
 * Filter for item lists by code and description, with a line flag. The two defaults differ: the
 * code becomes an empty string while the description stays null.
 */
namespace Common.Model.Filter
{
    public class ItemListFilter : GenericFilter
    {
        public string ItemListCode { get; set; }
        public string Description { get; set; }

        public bool WithLine { get; set; }

        public ItemListFilter(bool withLine, string itemListCode = "", string description = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.WithLine = withLine;
            this.ItemListCode = itemListCode;
            this.Description = description;
        }
    }
}
