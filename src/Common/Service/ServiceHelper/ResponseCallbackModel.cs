/*
 * Serializable response with no extra data; both constructors pass straight to ResponseModel, so
 * it carries the same result, message code, parameters and exception.
 */
using System;

namespace Common.Service.ServiceHelper
{
    [Serializable]
    public class ResponseCallbackModel : ResponseModel
    {
        public ResponseCallbackModel(bool result) : base(result)
        {
        }

        public ResponseCallbackModel(Exception ex, int lastMessageCode, params string[] lastMessageParams) : base(ex, lastMessageCode, lastMessageParams)
        {
        }
    }
}
