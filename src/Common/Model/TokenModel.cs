using Common.Enum;
using Common.Interface;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    /// <summary>
    /// Session data for a logged-in user: user, license, versions, server role and login time.
    /// </summary>
    [Serializable]
    public class TokenModel : IModel
    {
        /// <summary>
        /// Utente associato
        /// </summary>
        public UserModel User { get; set; }
        /// <summary>
        /// Licenza associata 
        /// </summary>
        public LicenseModel License { get; private set; }
        public string ClientVersion { get; set; }
        public string ServerVersion { get; set; }
        /// <summary>
        /// Data dell'ottenimento del token
        /// </summary>
        [SkipExport]
        public DateTime LoginTimestamp { get; private set; }
        [SkipExport]
        public bool IsServerClient { get; set; }
        /// <summary>
        /// Directory di esecuzione del server
        /// </summary>
        [SkipExport]
        public string ServerDirectory { get; set; }
        /// <summary>
        /// Tipo server => Back Office, LockerServer,Server oppure Cassa
        /// </summary>
        public ServerType ServerType { get; set; }

        public TokenModel(LicenseModel license, string clientVersion, UserModel user, bool isServerClient, string serverDirectory, string serverVersion, ServerType serverType)
        {
            License = license;
            // Local time. Json.NET builds this type through this constructor and cannot write the
            // private setter, so a deserialized token carries the time of deserialization, not of
            // the login.
            LoginTimestamp = DateTime.Now;
            User = user;
            ServerVersion = serverVersion;
            IsServerClient = isServerClient;
            ServerDirectory = serverDirectory;
            ClientVersion = clientVersion;
            ServerType = serverType;
        }
    }
}
