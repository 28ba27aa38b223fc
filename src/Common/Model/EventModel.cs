/*
 * Holds one notification. Header and Body are not stored: each read passes the key and its
 * parameter array to the message dictionary singleton. Timestamp, Checked and Priority are plain
 * stored values.
 */
using Common.Enum;
using Common.MessageDictionary;
using System;

namespace Common.Model
{
    [Serializable]
    public class EventModel : Models
    {
        public EventModel() { }

        public DateTime Timestamp { get; set; }
        public string HeaderKey { get; set; }
        public string[] HeaderParams { get; set; }
        /// <summary>
        /// Recomputed on every access, so a change to HeaderKey or HeaderParams shows at the next
        /// read.
        /// </summary>
        public string Header => MessageDictonaryManager.Instance().GetMessage(HeaderKey, HeaderParams);
        public string BodyKey { get; set; }
        public string[] BodyParams { get; set; }
        public string Body => MessageDictonaryManager.Instance().GetMessage(BodyKey, BodyParams);
        public bool Checked { get; set; }
        public Priority Priority { get; set; }
    }
}
