/*
 * Service response carrying item models. The array constructor passes true to ResponseModel
 * whenever the array is non-null, even if it is empty, and the exception form forwards an
 * exception and an integer code.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace StandardHelper.Models.Services.Response
{
    [Serializable]
    public class GetItemsMobileResponse : Common.Service.ServiceHelper.ResponseModel
    {

        public ItemModel[] ItemModels { get; set; }
        
        
        public GetItemsMobileResponse():base(true)
        {
            
        }

        public GetItemsMobileResponse(ItemModel[] itemModels):base(itemModels!=null)
        {
            ItemModels = itemModels;
        }

        public GetItemsMobileResponse(Exception ex, int code) : base(ex, code)
        {
            
        }


    }
}
