using Common.Enum;
using System;
using Common.MessageDictionary;

namespace Common.Model
{
    /// <summary>
    /// Linked server: address, role, sync flags, live state and last update times.
    /// </summary>
    [Serializable]
    public class ServerSlaveModel : Models
    {
        /// <summary>
        /// Descrizione Tipo Server LC => Back Office, S => LockerServer,SV => Server RS => Cassa
        /// </summary>
        public ServerType ServerType { get; set; }
        /// <summary>
        /// Nome del server
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Indirizzo IP
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// Porta TCP se disponibile altrimenti NamedPipe
        /// </summary>
        public int Port { get; set; }
        /// <summary>
        /// Attiva controlli server
        /// </summary>
        public bool Enabled { get; set; }
        /// <summary>
        /// Leggo le tabelle corrette di import e eseguo solo query di pulizia degli doppioni
        /// </summary>
        public bool Import { get; set; }

        /// <summary>
        /// localmente salvo un altra descrizione per la visualizzazione
        /// </summary>
        public string _ServerTypeLocal
        {
            // Recomputed from ServerType on every read. With no setter, Json.NET writes it out but
            // ignores it when reading back.
            get
            {
                var _msgDizMgr = MessageDictonaryManager.Instance();
                return _msgDizMgr.GetNameFromEnumValue(nameof(ServerType), ServerType.ToString());
            }
        }

        /// <summary>
        /// Tiene traccia di se il server è online oppure no 
        /// </summary>
        public State State { get; set; }

        /// <summary>
        /// Se il listino principale richiede un prezzo diverso sul codice 
        /// su questo server allora lo cambio al momento della richiesta
        /// </summary>
        public long? SpecificPriceGroupID { get; set; }
        /// <summary>
        /// Nome dello schema dove vi sono i dati del HO a cui collegarsi
        /// </summary>
        public string DbName { get; set; }
        /// <summary>
        /// Indirizzo del db dove si trova HO a cui collegarsi
        /// </summary>
        public string DbAddress { get; set; }
        /// <summary>
        /// Data ultima query linkate elaborate
        /// </summary>
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// Data ultima query di importazione elaborate
        /// </summary>
        public DateTime? LastImport { get; set; }

    }
}
