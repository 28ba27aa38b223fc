/*
 * Filter for events that holds an optional minimum ID, passed straight through the constructor.
 */
namespace Common.Model.Filter
{
    public class EventsFilter : GenericFilter
    {
        public long? MinID { get; set; }
        public EventsFilter(long? minId, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            MinID = minId;
        }
    }
}
