/*
 * Tags a MsgSubType member with the MsgType it belongs to, read back by
 * EnumHelper.GetSubMsgByMsgType.
 */
using System;

namespace Common.Enum.Descriptor
{
    [Serializable]
    public class SubMsgDescriptorAttribute : Attribute
    {
        public MsgType Types { get; private set; }

        public SubMsgDescriptorAttribute() { }

        public SubMsgDescriptorAttribute(MsgType types)
        {
            Types = types;
        }
    }
}
