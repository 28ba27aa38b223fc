/*
 * Pairs a display string with a nullable int. The empty constructor leaves Value null, while the
 * other constructor can only set a non-null int.
 */
using Common.Interface;
using System;

namespace Common.Model.Internal
{
    [Serializable]
    public class KeyValueNull : IModel
    {
        public string Display { get; set; }
        public int? Value { get; set; }

        public KeyValueNull()
        {
        }

        public KeyValueNull(int value, string display)
        {
            Value = value;
            Display = display;
        }
    }
}
