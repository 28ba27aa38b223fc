/*
 * Attribute that holds a process name, a file name and an optional service name. The parameterless
 * constructor leaves all three null. The other constructor leaves the service name null when it is
 * omitted.
 */
namespace StandardHelper.Enum
{
    using System;

    [Serializable]
    public class CynerenAppTypeDescriptorAttribute : Attribute
    {
        public string ProcessName { get; private set; }
        public string FileName { get; private set; }
        public string ServiceName { get; private set; }

        public CynerenAppTypeDescriptorAttribute()
        {
        }

        public CynerenAppTypeDescriptorAttribute(string processName, string fileName, string serviceName = null)
        {
            ProcessName = processName;
            FileName = fileName;
            ServiceName = serviceName;
        }
    }
}
