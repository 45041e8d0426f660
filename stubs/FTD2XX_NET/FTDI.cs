// Stand-in fuer FTDIs D2XX-Treiber-Wrapper FTD2XX_NET: der Wrapper ist von keiner hier erreichbaren
// Registry zu haben, und der D2XX-Treiber laeuft nur unter Windows. Ohne Treiber gibt es keine FTDI-Geraete.
namespace FTD2XX_NET
{
    /// <summary>
    /// Zugriff auf die ueber den D2XX-Treiber angeschlossenen FTDI-Geraete
    /// </summary>
    public class FTDI
    {
        /// <summary>
        /// Beschreibung eines FTDI-Geraets
        /// </summary>
        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
        }

        // hier gibt es keinen D2XX-Treiber und damit keine Geraete
        private FT_DEVICE_INFO_NODE[] devices = new FT_DEVICE_INFO_NODE[0];

        /// <summary>
        /// liefert die Anzahl der angeschlossenen Geraete
        /// </summary>
        public void GetNumberOfDevices(ref uint devcount)
        {
            devcount = (uint)devices.Length;
        }

        /// <summary>
        /// fuellt die Liste mit den angeschlossenen Geraeten
        /// </summary>
        public void GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            devices.CopyTo(devicelist, 0);
        }
    }
}
