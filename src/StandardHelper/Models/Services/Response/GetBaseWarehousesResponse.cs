/*
 * Service response carrying base warehouse rows and a cumulative total. The parameterless
 * constructor passes true to ResponseModel, and the array constructor passes whether the array is
 * non-null. The exception form forwards the exception and code. CumulativeTotal is not set by any
 * constructor.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace StandardHelper.Models.Services.Response
{
    [Serializable]
    public class GetBaseWarehousesResponse : Common.Service.ServiceHelper.ResponseModel
    {
        public double CumulativeTotal { get; set; }
        public BaseWarehousesModels[] BaseWarehousesModels { get; set; }

        public GetBaseWarehousesResponse():base(true)
        {
            
        }

        public GetBaseWarehousesResponse(BaseWarehousesModels[] baseWarehousesModels):base(baseWarehousesModels!=null)
        {
            BaseWarehousesModels = baseWarehousesModels;
        }

        public GetBaseWarehousesResponse(Exception ex, int code) : base(ex, code)
        {
            
        }


        
    }
}
