/*
 * Holds a nullable UserLevel and username, name and surname texts on top of GenericFilter, and
 * offers two constructors.
 */
using Common.Enum;

namespace Common.Model.Filter
{
    public class UsersFilter : GenericFilter
    {
        /// <summary>
        /// Tipologia dell'utente
        /// </summary>
        public UserLevel? UserLevel { get; set; }

        /// <summary>
        /// Username dell'utente
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Nome dell'utente
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Cognome dell'utente
        /// </summary>
        public string Surname { get; set; }

        #region PublicMethodsAndOperators

        /// <summary>
        /// Sets no criterion, so every property stays null.
        /// </summary>
        public UsersFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }

        /// <summary>
        /// isOrLogic comes first and all comes last. The four criteria in between are required
        /// arguments, though each may be passed as null.
        /// </summary>
        public UsersFilter(bool isOrLogic, string username, UserLevel? userLevel, string name, string surname, bool all = false) : base(isOrLogic, all)
        {
            Username = username;
            UserLevel = userLevel;
            Name = name;
            Surname = surname;
            // Assigns the inherited IsOrLogic from the same argument already given to the base, so
            // the property holds isOrLogic whatever the base constructor did.
            IsOrLogic = isOrLogic;
        }

        #endregion PublicMethodsAndOperators
    }
}
