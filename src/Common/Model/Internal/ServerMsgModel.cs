/*
 * A message code with string parameters. Thanks to params, callers can list the parameters inline,
 * and passing none gives an empty array.
 */
using System;

namespace Common.Model.Internal
{
    [Serializable()]
    public class ServerMsgModel
    {
        public int MsgCode { get; set; }
        public string[] Parameters { get; set; }

        public ServerMsgModel(int msgCode, params string[] parameters)
        {
            this.MsgCode = msgCode;
            this.Parameters = parameters;
        }
    }
}
