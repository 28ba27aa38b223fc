/*
 * Pairs a display string with a long value; the empty constructor leaves Display null and Value 0.
 */
using Common.Interface;
using System;

namespace Common.Model.Internal
{
    [Serializable]
    public class KeyValueLong : IModel
    {
        public string Display { get; set; }
        public long Value { get; set; }

        public KeyValueLong()
        {
        }

        public KeyValueLong(long value, string display)
        {
            Value = value;
            Display = display;
        }
    }
}
