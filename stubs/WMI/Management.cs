// Stand-in fuer WMI (System.Management): unter Mono wirft new ManagementClass("Win32_PnPEntity")
// NotImplementedException. Dieser Stand-in kennt nur die Klasse Win32_PnPEntity, mit einem Eintrag
// je seriellem Port, den SerialPort.GetPortNames() auf diesem Rechner findet.
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    /// <summary>
    /// eine WMI-Klasse (hier nur Win32_PnPEntity)
    /// </summary>
    public class ManagementClass
    {
        public ManagementClass(string path)
        {
        }

        /// <summary>
        /// die Geraete: je seriellem Port ein Eintrag "COM port (&lt;Port&gt;)"
        /// </summary>
        public List<ManagementObject> GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            foreach (string port in SerialPort.GetPortNames())
            {
                instances.Add(new ManagementObject("COM port (" + port + ")"));
            }
            return instances;
        }
    }

    /// <summary>
    /// ein WMI-Objekt mit seinen Eigenschaften
    /// </summary>
    public class ManagementObject
    {
        private Dictionary<string, object> properties = new Dictionary<string, object>();

        public ManagementObject(string name)
        {
            properties["Name"] = name;
        }

        /// <summary>
        /// liefert den Wert einer Eigenschaft
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }
    }
}
