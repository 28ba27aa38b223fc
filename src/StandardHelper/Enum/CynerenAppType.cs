/*
 * Identifies each application of the suite, with None at 0 left without a descriptor. Server and
 * UpdateServer pass null as the descriptor's second argument plus a third text, while the others
 * pass two.
 */
using System;

namespace StandardHelper.Enum
{
    public enum CynerenAppType
    {
        None = 0,
        [CynerenAppTypeDescriptor("CynerenServer", null, "CynerenServer")]
        Server = 1,
        [CynerenAppTypeDescriptor("CynerenClient","CynerenClient.exe")]
        Client = 2,
        [CynerenAppTypeDescriptor("CynerenCash", "CynerenCash.exe")]
        Cash = 3,
        [CynerenAppTypeDescriptor("CynerenUpdateConsole", "UpdateConsole.exe")]
        UpdateConsole = 4,
        [CynerenAppTypeDescriptor("CynerenUpdateServer", null, "CynerenUpdateServer.exe")]
        UpdateServer = 5,
    }
}
