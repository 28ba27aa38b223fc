/*
 * Pairs a display string with a double value; the empty constructor leaves Display null and Value
 * 0.
 */
using Common.Interface;
using System;

namespace Common.Model.Internal
{
    [Serializable]
    public class KeyDouble : IModel
    {
        public string Display { get; set; }
        public double Value { get; set; }

        public KeyDouble()
        {
        }

        public KeyDouble(double value, string display)
        {
            Value = value;
            Display = display;
        }
    }
}
