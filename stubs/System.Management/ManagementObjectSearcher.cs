// Stand-in for Windows' WMI (stubs/), which does not exist under Mono: only the members that the
// program calls. It answers the program's two queries from this machine: Win32_DiskDrive gives one
// object per /sys/block entry that has a device, Win32_Processor one object with /etc/machine-id as
// its ProcessorId. Any other query gives nothing.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string name]
        {
            // An unknown name throws KeyNotFoundException in this stub, where the WMI indexer
            // throws a ManagementException.
            get { return properties[name]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> found = new List<ManagementObject>();
            // Only the class name is looked for in the query text; a property list or WHERE clause
            // is ignored here, where WMI would apply it.
            if (query.IndexOf("Win32_DiskDrive", StringComparison.OrdinalIgnoreCase) >= 0 && Directory.Exists("/sys/block"))
            {
                string[] blocks = Directory.GetFileSystemEntries("/sys/block");
                Array.Sort(blocks, StringComparer.Ordinal);
                foreach (string block in blocks)
                {
                    if (!Directory.Exists(Path.Combine(block, "device")))
                    {
                        continue;
                    }
                    string model = ReadTrimmed(Path.Combine(block, "device", "model")) ?? Path.GetFileName(block);
                    string serial = ReadTrimmed(Path.Combine(block, "serial")) ?? ReadTrimmed(Path.Combine(block, "device", "serial")) ?? "";
                    found.Add(new ManagementObject(new Dictionary<string, object> { { "Model", model }, { "SerialNumber", serial } }));
                }
            }
            else if (query.IndexOf("Win32_Processor", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                found.Add(new ManagementObject(new Dictionary<string, object> { { "ProcessorId", ReadTrimmed("/etc/machine-id") ?? "" } }));
            }
            return new ManagementObjectCollection(found);
        }

        private static string ReadTrimmed(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
