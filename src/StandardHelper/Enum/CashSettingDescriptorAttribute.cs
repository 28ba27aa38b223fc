/*
 * Attribute that describes a cash setting: its context, value type, default value as text, and
 * display hints for a password field, folder and file buttons, and a combo box source. The second
 * and third constructors chain to the first with the password flag set to false. As a result, only
 * the first constructor can mark a setting as a password. ComboboxSource is set only by the third
 * constructor and stays null otherwise.
 */
namespace StandardHelper.Enum
{
    using System;

    [Serializable]
    public class CashSettingDescriptorAttribute : Attribute
    {
        public SettingContext SettingContext { get; set; }
        public Type SettingType { get; set; }
        public string DefaultValue { get; set; }
        public bool FolderBtn { get; private set; }
        public bool FileBtn { get; private set; }
        public bool Password { get; private set; }
        public string ComboboxSource { get; private set; }

        public CashSettingDescriptorAttribute(SettingContext settingContext, Type settingType, string defaultValue, bool password = false)
        {
            SettingContext = settingContext;
            SettingType = settingType;
            DefaultValue = defaultValue;
            Password = password;
        }

        public CashSettingDescriptorAttribute(SettingContext settingContext, Type settingType, string defaultValue, bool folderBtn, bool fileBtn = false) : this(settingContext, settingType, defaultValue, false)
        {
            FolderBtn = folderBtn;
            FileBtn = fileBtn;
        }

        public CashSettingDescriptorAttribute(SettingContext settingContext, Type settingType, string defaultValue, string comboboxSource, bool folderBtn = false, bool fileBtn = false) : this(settingContext, settingType, defaultValue, false)
        {
            FolderBtn = folderBtn;
            FileBtn = fileBtn;
            ComboboxSource = comboboxSource;
        }
    }
}
