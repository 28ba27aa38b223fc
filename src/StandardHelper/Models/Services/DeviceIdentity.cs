/*
 * Shared names for the HTTP headers and the request item key that carry device identity.
 */
namespace StandardHelper.Models.Services
{
    public static class DeviceIdentity
    {
        public const string TypeHeader = "X-Cyneren-Device-Type";
        public const string IdHeader = "X-Cyneren-Device-Id";
        public const string RequestItemKey = "CynerenDevice";
    }
}
