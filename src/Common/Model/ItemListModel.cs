/*
 * Holds an item list header with its price group and lines; the constructor creates both, so they
 * start out empty rather than null.
 */
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemListModel : Models
    {
        public string ItemListCode { get; set; }

        public string Description { get; set; }

        [SkipExport]
        public PriceGroupsModel PriceGroups { get; set; }

        /// <summary>
        /// Reads and writes straight through to PriceGroups, so PriceGroups must not be null.
        /// </summary>
        [SkipExport]
        public long PriceGroupID { get => PriceGroups.ID; set => PriceGroups.ID = value; }

        public int ItemCount { get; set; }

        [SkipExport]
        public ItemListLineModel[] ItemListLine { get; set; }

        public ItemListModel()
        {
            ItemListLine = new ItemListLineModel[] { };
            PriceGroups = new PriceGroupsModel();
        }
    }
}
