/*
 * Process-wide lookup of localized texts from resource tables for messages, colours, server
 * messages, properties and enum names. Numbered entries live under keys prefixed with an
 * underscore. Most lookups fall back to a visible placeholder instead of failing when an entry is
 * missing, and texts with placeholders are filled with string.Format.
 */
namespace Common.MessageDictionary
{
    using Common.Helper.Extention;
    using StandardHelper.MessageDictionary._LR_Color;
    using StandardHelper.MessageDictionary._LR_Enum;
    using StandardHelper.MessageDictionary._LR_Message;
    using StandardHelper.MessageDictionary._LR_Properties;
    using StandardHelper.MessageDictionary._LR_ServerMsg;

    public class MessageDictonaryManager
    {
        static readonly object _syncRoot = new object();
        private static MessageDictonaryManager _instance;
        public static MessageDictonaryManager Instance()
        {
            // The unlocked test avoids locking after creation; the locked retest stops two threads
            // that both saw null from each creating an instance.
            if (_instance == null)
            {
                lock (_syncRoot)
                {
                    if (_instance == null)
                    {
                        _instance = new MessageDictonaryManager();
                    }
                }
            }

            return _instance;
        }

        private MessageDictonaryManager()
        {

        }

        public string GetMessage(string message, params string[] parameters)
        {
            var s = LR_Message.ResourceManager.GetString(message);
            if (s == null) return "Error unknow. Message Code: " + message;

            // string.Format throws FormatException when the text refers to more parameters than
            // were passed.
            return string.Format(s, parameters);
        }

        public string GetMessage(int messageNumber, params string[] parameters)
        {
            // Number 12 is looked up as "_12" and, if absent, returned as "_12" itself.
            var s = LR_Message.ResourceManager.GetString("_" + messageNumber);
            if (s == null) return string.Format("_{0}", messageNumber);

            return string.Format(s, parameters);
        }

        public string GetColor(string color)
        {
            var c = LR_Color.ResourceManager.GetString(color);
            if (c == null) return "_" + color;

            return c;
        }

        public string GetServerMsg(int messageNumber, params string[] parameters)
        {
            var s = LR_ServerMsg.ResourceManager.GetString("_" + messageNumber);
            if (s == null) return string.Format("_{0}", messageNumber);

            return string.Format(s, parameters);
        }

        /// <summary>
        /// A single-argument call binds here rather than to the params overload, since the normal
        /// form is preferred over the expanded one.
        /// </summary>
        public string GetMessage(string msg)
        {
            if (msg.IsNumeric())
            {
                // Numeric text, which by IsNumeric includes "1.5" or "-3", is looked up with an
                // underscore prefix.
                string msgText = LR_Message.ResourceManager.GetString("_" + msg);
                if (msgText == null) return "_" + msg;

                return msgText;
            }
            else
            {
                // Non-numeric keys have no fallback: a missing entry returns null.
                msg = LR_Message.ResourceManager.GetString(msg);
                return msg;
            }
        }

        public string GetProperty(string property)
        {
            var p = LR_Properties.ResourceManager.GetString(property);
            if (p == null) return "_" + property;

            return p;
        }

        public string GetNameFromEnumValue(string enumName, string enumKey, System.Resources.ResourceManager rm = null)
        {
            if (string.IsNullOrEmpty(enumName))
                return enumKey;
            if (string.IsNullOrEmpty(enumKey))
                return enumKey;

            // Builds a new manager over LR_Enum on each call when none is given; the key is
            // enumName_enumKey, e.g. ("Color", "Red") looks up "Color_Red", and a missing or empty
            // text falls back to enumKey.
            rm = rm ?? new System.Resources.ResourceManager(typeof(LR_Enum));
            // get the text that represents this enum value
            var text = rm.GetString(enumName + "_" + enumKey);

            if (text.IsNullOrEmpties())
                text = enumKey;


            return text;
        }
    }
}
