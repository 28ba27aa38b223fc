/*
 * Adds nothing to GenericFilter; the constructor only forwards isOrLogic and all.
 */
namespace Common.Model.Filter
{
    public class ServerConfigFilter : GenericFilter
    {
        public ServerConfigFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }
    }
}
