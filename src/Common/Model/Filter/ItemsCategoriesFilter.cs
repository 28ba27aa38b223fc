/*
 * Carries category search criteria on top of GenericFilter and fills most of them from constructor
 * arguments. Only categoryType and onlySubCategory are required.
 */
using System;
using Common.Enum;
using Common.Model.Filter;

namespace Common.Model.Filter
{
    [Serializable]
    public class ItemsCategoriesFilter : GenericFilter
    {

        public string Category { get; set; }

        public bool OnlySubCategory { get; set; }

        public bool OnlyMainCategories { get; set; }

        public bool OnlyRootCategories { get; set; }

        public string MainCategory { get; set; }

        public long? MainCategoryID { get; set; }

        public Common.Enum.CategoryType CategoryType { get; set; }

        public bool WithImage { get; set; }

        /// <summary>
        /// OnlyRootCategories and WithImage have no parameter, so they stay false until they are
        /// set afterwards. The category and mainCategory arguments default to empty strings, not
        /// null.
        /// </summary>
        public ItemsCategoriesFilter(Common.Enum.CategoryType categoryType,bool onlySubCategory, bool onlyMainCategories=false, string category = "", long? id = null, string mainCategory = "", bool isOrLogic = false, bool all = false, long? mainCategoryID=null) : base(isOrLogic, all)
        {
            CategoryType = categoryType;
            ID = id;
            Category = category;
            OnlySubCategory = onlySubCategory;
            OnlyMainCategories = onlyMainCategories;
            MainCategory = mainCategory;
            // Writes the inherited All from the same argument already passed to the base
            // constructor, so the property ends up holding that argument whatever the base did
            // with it.
            All = all;
            MainCategoryID = mainCategoryID;
        }
    }
}
