/*
 * Filter for the lines of one document, whose ID the constructor requires as a non-nullable long.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class DocumentLinesFilter : GenericFilter
    {
        public long DocId { get; set; }

        public DocumentLinesFilter(long docId, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.DocId = docId;
        }
    }
}
