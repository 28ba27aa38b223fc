/*
 * Pairs an update version and directory with the app type it applies to.
 */
using StandardHelper.Enum;

namespace StandardHelper.Models.Internal
{
    public class ServiceUpdateModel
    {
        public long Version { get; set; }
        public string Directory { get; set; }
        public CynerenAppType CynerenAppType { get; set; }
    }
}
