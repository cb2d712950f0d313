// Stand-in for Windows' WMI (System.Management), which Mono does not implement: only what
// GP5890wifiTool.GetGateway() calls. Every class answers one IP-enabled network adapter whose
// DefaultIPGateway is the environment variable WIFI_SETTOOL_GATEWAY (default 127.0.0.1), the
// address where the printer's Wi-Fi module is looked for.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementClass
    {
        /// <summary>
        /// The path is ignored, so any class name gives the same adapter, where the real class
        /// binds to the named WMI class.
        /// </summary>
        public ManagementClass(string path)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            string gateway = Environment.GetEnvironmentVariable("WIFI_SETTOOL_GATEWAY");
            if (string.IsNullOrEmpty(gateway)) gateway = "127.0.0.1";
            ManagementObject adapter = new ManagementObject();
            adapter.Properties.Add("IPEnabled", true);
            adapter.Properties.Add("MacAddress", "00:00:00:00:00:00");
            adapter.Properties.Add("DefaultIPGateway", new string[] { gateway });
            return new ManagementObjectCollection(new ManagementObject[] { adapter });
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly ManagementObject[] objects;

        internal ManagementObjectCollection(ManagementObject[] objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>();

        public PropertyData this[string propertyName]
        {
            // An unknown name throws KeyNotFoundException here; the real collection throws
            // ManagementException.
            get { return properties[propertyName]; }
        }

        internal void Add(string name, object value)
        {
            properties[name] = new PropertyData { Value = value };
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }
}
