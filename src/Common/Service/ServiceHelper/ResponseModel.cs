/*
 * Serializable service reply holding a success flag, a message code with parameters and an
 * exception. The constructors cover four cases: success or failure by flag, a copy of another
 * reply, failure from an exception with a code, and failure from plain text.
 */
using System;
using Common.Interface;

namespace Common.Service.ServiceHelper
{
    [Serializable]
    public class ResponseModel : IModel
    {
        public int MessageCode { get; set; }
        public string[] MessageParams { get; set; }
        public bool Result { get; set; }
        public Exception Ex { get; set; }

        public ResponseModel(bool result)
        {
            Result = result;
        }

        public ResponseModel(ResponseModel res)
        {
            Result = res.Result;
            Ex = res.Ex;
            // The parameter array is shared with the source reply, not copied.
            MessageParams = res.MessageParams;
            MessageCode = res.MessageCode;
        }

        public ResponseModel(Exception ex, int lastMessageCode, params string[] lastMessageParams)
        {
            MessageCode = lastMessageCode;
            MessageParams = lastMessageParams;
            Result = false;
            Ex = ex;
        }

        /// <summary>
        /// MessageCode stays 0 and MessageParams stays null here.
        /// </summary>
        public ResponseModel(string errorMessage)
        {
            Result = false;
            Ex = new Exception(errorMessage);
        }
    }
}
