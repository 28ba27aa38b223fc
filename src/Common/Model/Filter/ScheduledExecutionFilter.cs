using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class ScheduledExecutionFilter : GenericFilter
    {
        /// <summary>
        /// Nome dell'azione schedulata
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Tipo di azione schedulata
        /// </summary>
        public ExecutionType? ExecutionType { get; set; }

        /// <summary>
        /// Tipologia di ripetizione
        /// </summary>
        public RepeatType? RepeatType { get; set; }

        /// <summary>
        /// Abilitato
        /// </summary>
        public bool? Enabled { get; set; }

        public ScheduledExecutionFilter(string name, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            Name = name;
        }

        /// <summary>
        /// A call with no arguments resolves here, because the other overload requires a name. A
        /// bare null first argument fits both overloads and does not compile.
        /// </summary>
        public ScheduledExecutionFilter(long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
        }
    }
}
