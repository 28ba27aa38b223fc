/*
 * Abstract base of the import rows, holding the import type, state, error count, error message and
 * import date. Each subclass constructor shown sets ImportType.
 */
using Common.Enum;
using Common.Interface;
using System;
using _CE = Common.Enum;

namespace Common.Model.Imports
{
    [Serializable]
    public abstract class ImportModel : Models
    {
        public _CE.ImportType ImportType { get; set; }
        public _CE.ImportState ImportState { get; set; }
        public int ErrorCount { get; set; }
        public string ErrorMessage { get; set; }
        public DateTime DateImport { get; set; }
    }
}
