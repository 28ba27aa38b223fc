/*
 * User profile nested in the login reply. Every field, including birthday, loginAttempts, ranking
 * and the date fields, is a string, so any numeric or date use needs explicit parsing. No
 * attributes map these properties, so their names double as the JSON keys. Renaming one,
 * desctiption included, changes which key it binds to. field1 to field5 and extraInfo are
 * free-form strings.
 */
namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletUser
    {
        public string id { get; set; }
        public string status { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public string surname { get; set; }
        public string phonePrefix { get; set; }
        public string phone { get; set; }
        public string desctiption { get; set; }
        public string note { get; set; }
        public string birthday { get; set; }
        public string dateLastLogin { get; set; }
        public string deletedAt { get; set; }
        public string deletedInfo { get; set; }
        public string loginAttempts { get; set; }
        public string ranking { get; set; }
        public string ownerId { get; set; }
        public string field1 { get; set; }
        public string field2 { get; set; }
        public string field3 { get; set; }
        public string field4 { get; set; }
        public string field5 { get; set; }
        public string extraInfo { get; set; }
        public string locale { get; set; }
        public string dateExpire { get; set; }
        public string createdAt { get; set; }
        public string updatedAt { get; set; }
    }
}
