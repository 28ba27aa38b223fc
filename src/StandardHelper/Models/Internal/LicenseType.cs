/*
 * License scope with implicit values: AllFeatures 0, OnlyCash 1 and OnlyBackend 2.
 */
namespace StandardHelper.Models.Internal
{
    public enum LicenseType
    {
        AllFeatures,
        OnlyCash,
        OnlyBackend,
    }
}
