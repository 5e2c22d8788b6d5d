// Stand-in for WMI (System.Management), which Mono leaves unimplemented: only the members
// WindowsConfig.GetWindowsVersion calls. The query for Win32_OperatingSystem's Caption is answered
// with this machine's real OS name.
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObject[] Get()
        {
            return new[] { new ManagementObject() };
        }
    }

    public class ManagementObject
    {
        public object GetPropertyValue(string propertyName)
        {
            const string osRelease = "/etc/os-release";
            if (!File.Exists(osRelease))
            {
                return Environment.OSVersion.VersionString;
            }

            return File.ReadLines(osRelease).Where(line => line.StartsWith("PRETTY_NAME=")).Select(line => line.Substring(12).Trim('"')).FirstOrDefault();
        }
    }
}
