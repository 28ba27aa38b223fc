/*
 * Enumeration of six device import types with implicit ordinals 0 to 5.
 */
namespace Common.Enum
{
    public enum DeviceImportType
    {
        Datalogic_1,
        Datalogic_2,
        Datalogic_3,
        Ergon,
        DatalogicMemory,
        AndroidEagle
    }
}
