/*
 * Pairs a key string with a value string. ToString returns only the key, so converting the pair to
 * a string shows the key, not the value.
 */
using Common.Interface;
using System;

namespace Common.Model.Internal
{
    [Serializable]
    public class KeyString : IModel
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public KeyString(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString() { return Key; }
    }
}
