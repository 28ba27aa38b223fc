using Common.Enum;
using Common.Model.Descriptors;
using Common.MessageDictionary;
using StandardHelper.Enum;
using System;

namespace Common.Model
{
    /// <summary>
    /// Application user with access level, till privileges and per-operator discount and increment
    /// limits.
    /// </summary>
    [Serializable]
    public class UserModel : Models
    {
        /// <summary>
        /// Livello d'accesso dell'utente
        /// </summary>
        [SkipExport]
        public UserLevel UserLevel { get; set; }

        /// <summary>
        /// Username di accesso
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Password di accesso
        /// </summary>
        [SkipExport]
        public string Password { get; set; }

        /// <summary>
        /// Nome dell'utente.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Cognome dell'utente
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Telefono Cellulare
        /// </summary>
        public string Cell { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Info utili da memorizzare
        /// </summary>
        public string Info { get; set; }
        /// <summary>
        /// Ottiene o imposta i permessi di gestione cassa
        /// </summary>
        public CashPriviledge CashPriviledges { get; set; }
        /// <summary>
        /// Massimo sconto operatore in percentuale 
        /// </summary>
        public double? MaxDiscountOperator { get; set; }

        /// <summary>
        /// Massimo incremento operatore in percentuale 
        /// </summary>
        public double? MaxIncrementOperator { get; set; }
        /// <summary>
        /// localmente salvo un altra descrizione per la visualizzazione
        /// </summary>
        public string _UserLevelLocal
        {
            get
            {
                var _msgDizMgr = MessageDictonaryManager.Instance();
                return _msgDizMgr.GetNameFromEnumValue(nameof(UserLevel), UserLevel.ToString());
            }
            // Accepts and discards any value, so a deserializer can assign it. Reads always come
            // from UserLevel.
            set { }
        }

        /// <summary>
        /// Controlla se bisogna chiedere le credenziali admin all'utente
        /// </summary>
        /// <returns>true se admin path, false se va chiesta autorizzazione</returns>
        public bool HasCashPermission(StandardHelper.Enum.CashPriviledge cashPriviledge)
        {
            // Admin or above passes every check without looking at the flags.
            if (UserLevel >= UserLevel.Admin) return true;
            // HasFlag is true only when every bit of the argument is set. A zero-valued argument
            // always passes.
            if (CashPriviledges.HasFlag(cashPriviledge)) return true;
            return false;
        }
    }
}
