/*
 * Service response wrapping MobileStatiticsModels rows. Its default constructor passes true to
 * ResponseModel, and the rows constructor passes whether the array is non-null. A third
 * constructor forwards an exception with an integer code.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace StandardHelper.Models.Services.Response
{
    [Serializable]
    public class GetMobileStatiticsResponse : Common.Service.ServiceHelper.ResponseModel
    {
        public MobileStatiticsModels[] MobileStatiticsModels { get; set; }

        public GetMobileStatiticsResponse():base(true)
        {
            
        }

        public GetMobileStatiticsResponse(MobileStatiticsModels[] mobileStatiticsModels):base(mobileStatiticsModels!=null)
        {
            MobileStatiticsModels=mobileStatiticsModels;
        }

        public GetMobileStatiticsResponse(Exception ex, int code) : base(ex, code)
        {
            
        }


        
    }
}
