// Stand-in fuer die Zugriffsschnittstelle des HERMES-Hostprogramms (das echte HERMES ist nicht erhaeltlich).
using System;
using System.Collections.Generic;

namespace HERMES.Interface
{
    /// <summary>
    /// Zugriff der Plugins auf HERMES: die angeschlossenen Geraete und die Meldungen darueber
    /// </summary>
    public class HERMESParaInterface
    {
        /// <summary>
        /// ein Geraet wurde gefunden (Argument: DeviceEventArg)
        /// </summary>
        public event EventHandler DeviceFound;

        /// <summary>
        /// ein Geraet ging verloren (Argument: DeviceEventArg)
        /// </summary>
        public event EventHandler DeviceLost;

        /// <summary>
        /// ein verlorenes Geraet ist wieder verbunden (Argument: DeviceEventArg)
        /// </summary>
        public event EventHandler DeviceReconnect;

        /// <summary>
        /// die angeschlossenen Geraete
        /// </summary>
        public Dictionary<string, Device> Devices = new Dictionary<string, Device>();

        /// <summary>
        /// traegt ein gefundenes Geraet ein und meldet es
        /// </summary>
        public void AddDevice(string name, Device device)
        {
            Devices[name] = device;
            if (DeviceFound != null) DeviceFound(this, new DeviceEventArg(device));
        }

        /// <summary>
        /// traegt ein verlorenes Geraet aus und meldet es
        /// </summary>
        public void RemoveDevice(string name)
        {
            Device device = Devices[name];
            Devices.Remove(name);
            if (DeviceLost != null) DeviceLost(this, new DeviceEventArg(device));
        }

        /// <summary>
        /// traegt ein wieder verbundenes Geraet ein und meldet es
        /// </summary>
        public void ReconnectDevice(string name, Device device)
        {
            Devices[name] = device;
            if (DeviceReconnect != null) DeviceReconnect(this, new DeviceEventArg(device));
        }
    }

    /// <summary>
    /// ein an HERMES angeschlossenes Geraet
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Art der Schnittstelle
        /// </summary>
        public enum CommInterfaceType
        {
            RS485
        }

        /// <summary>
        /// Schnittstelle, ueber die das Geraet angeschlossen ist
        /// </summary>
        public CommInterfaceType ConnectionType;

        /// <summary>
        /// Zugriffsobjekt der Schnittstelle (bei RS485 ein SerialParaInterface)
        /// </summary>
        public object PInterfaceHandler;

        public Device(CommInterfaceType connectionType, object pInterfaceHandler)
        {
            this.ConnectionType = connectionType;
            this.PInterfaceHandler = pInterfaceHandler;
        }
    }

    /// <summary>
    /// Argument der Geraete-Meldungen
    /// </summary>
    public class DeviceEventArg : EventArgs
    {
        /// <summary>
        /// das gemeldete Geraet
        /// </summary>
        public Device Device;

        public DeviceEventArg(Device device)
        {
            this.Device = device;
        }
    }
}
