/*
 * Carries one server function name; the empty constructor leaves it null.
 */
using System;

namespace Common.Model.Internal
{
    [Serializable()]
    public class ServerFunctionInfoModel : Models
    {
        public string FunctionName { get; set; }

        public ServerFunctionInfoModel() { }
        public ServerFunctionInfoModel(string functionName)
        {
            this.FunctionName = functionName; 
        }
    }
}
