/*
 * Item import row with three extra Rifatt fields. Its constructor first runs the ImportItemModel
 * constructor, then overwrites that Item tag with Rifatt.
 */
using Common.Enum;
using System;
using _CE = Common.Enum;

namespace Common.Model.Imports
{   
    [Serializable()]
    public class ImportRifattModel : ImportItemModel
    {
        public string RifattSuppCode { get; set; }
        public string RifattReference { get; set; }
        public string RifattSuppName { get; set; }

        public ImportRifattModel() : base()
        {
            ImportType = _CE.ImportType.Rifatt;
        }
    }
}
