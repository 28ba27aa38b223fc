/*
 * Serializable pair of a CashSetting key and its value kept as a string.
 */
using StandardHelper.Enum;
using System;

namespace Common.Model
{
    [Serializable]
    public class SettingsModel
    {
        public CashSetting SettingKey { get; set; }

        public string SettingValue { get; set; }
    }
}
