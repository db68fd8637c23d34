// Stand-in for System.Management (WMI): Mono's throws NotImplementedException for every class.
// It holds only the members that the program calls and answers from this machine: Win32_BIOS's
// Version comes from /sys/class/dmi/id/bios_version where that file exists; any other class has
// no instance here, and Get() throws for an object it cannot find, as WMI does.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private const string BiosVersionFile = "/sys/class/dmi/id/bios_version";
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            if (string.Equals(path, "Win32_BIOS", StringComparison.OrdinalIgnoreCase) && File.Exists(BiosVersionFile))
            {
                ManagementObject bios = new ManagementObject(path);
                bios.Properties.Add("Version", File.ReadAllText(BiosVersionFile).Trim());
                instances.Add(bios);
            }
            return new ManagementObjectCollection(instances);
        }
    }

    public class ManagementObject
    {
        private readonly string path;

        public ManagementObject(string path)
        {
            this.path = path;
            Properties = new PropertyDataCollection();
        }

        public PropertyDataCollection Properties { get; private set; }

        public void Get()
        {
            if (Properties.Count == 0)
                throw new ManagementException("Not found: " + path);
        }

        public object GetPropertyValue(string propertyName)
        {
            return Properties[propertyName].Value;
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

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        public int Count
        {
            get { return properties.Count; }
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                PropertyData data;
                if (!properties.TryGetValue(propertyName, out data))
                    throw new ManagementException("Not found: " + propertyName);
                return data;
            }
        }

        internal void Add(string propertyName, object value)
        {
            properties[propertyName] = new PropertyData { Value = value };
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }

    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }
}
