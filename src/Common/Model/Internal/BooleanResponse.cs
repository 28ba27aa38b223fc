/*
 * A result flag returned with a message code and an optional exception. The parameterless
 * constructor gives false with MessageCode None. The exception constructor also gives false but
 * leaves MessageCode at its enum default. ResultReverse is computed from Result on every read.
 */
using _MD = Common.MessageDictionary;
using System;

namespace Common.Model.Internal
{
    [Serializable]
    public class BooleanResponse
    {
        public bool Result { get; set; }
        public bool ResultReverse => !Result;
        public _MD._LR_Message.MessageCode MessageCode { get; set; }
        public Exception Ex { get; set; } = null;

        public BooleanResponse()
        {
            Result = false;
            MessageCode = _MD._LR_Message.MessageCode.None;
        }
        public BooleanResponse(bool result, _MD._LR_Message.MessageCode messageCode)
        {
            Result = result;
            MessageCode = messageCode;
        }
        public BooleanResponse(Exception ex)
        {
            Result = false;
            Ex = ex;
        }
    }
}
