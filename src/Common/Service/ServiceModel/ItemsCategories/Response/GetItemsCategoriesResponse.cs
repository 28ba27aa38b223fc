/*
 * Reply carrying an array of item categories. Result is true whenever the array is non-null, so an
 * empty array still counts as success; the exception form marks failure.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace Common.Service.ServiceModel.ItemsCategories.Response
{
    [Serializable]
    public class GetItemsCategoriesResponse : ResponseModel
    {
        public ItemsCategoryModel[] ItemsCategoryModels { get; set; }

        public GetItemsCategoriesResponse(ItemsCategoryModel[] itemsCategoryModels) : base(itemsCategoryModels != null)
        {
            this.ItemsCategoryModels = itemsCategoryModels;
        }

        public GetItemsCategoriesResponse(Exception ex, int code) : base(ex, code)
        {
        }
    }
}
