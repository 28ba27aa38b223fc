/*
 * Abstract base of the filter classes here. It holds the ID, the paging values, the OR flag, the
 * all flag and the server slave IDs. CurrentPage and ItemsPerPage start at 0, and the constructor
 * sets only the two flags and the slave ID array.
 */
using Common.Interface;

namespace Common.Model.Filter
{
    public abstract class GenericFilter : IModel
    {
        public long? ID { get; set; }
        public int CurrentPage { get; set; }
        public int ItemsPerPage { get; set; }
        public bool IsOrLogic { get; set; }
        public bool All { get; set; }
        public long[] ServerSlaveIDs { get; set; }

        public GenericFilter(bool isOrLogic, bool all)
        {
            this.IsOrLogic = isOrLogic;
            this.All = all;
            // An empty array rather than null, so Length and loops work on it right after
            // construction.
            this.ServerSlaveIDs = new long[] { };
        }

    }
}
