/*
 * Pairs a display string with an int value; the empty constructor leaves Display null and Value 0.
 */
using Common.Interface;
using System;

namespace Common.Model.Internal
{
    [Serializable]
    public class KeyValue : IModel
    {
        public string Display { get; set; }
        public int Value { get; set; }

        public KeyValue()
        {
        }

        public KeyValue(int value, string display)
        {
            Value = value;
            Display = display;
        }
    }
}
