/*
 * Emulates the control side for the unit labelled FU in the UI, reached through the RS485 handler
 * of a HERMES parameter interface. In local mode a WinForms timer sends a universal-IO request
 * built from the mode, standby, enable and command controls on every tick, and shows the reply's
 * status, error and sensor bits and the position. In relay mode, frames from an external control
 * unit on a serial port are unescaped and forwarded to the FU. The control unit is answered with a
 * re-framed earlier FU reply that carries its live counter and a table-driven CRC. Buttons, keys
 * and an async auto cycle share one pending command (localUseId, localUseSubId, pendingCmd), which
 * the heartbeat resends until the FU's acknowledge bit clears it. Separate handlers read and write
 * registers and read a parameter set, and show each decoded reply in a message box; Init must
 * supply the interface first.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using FTD2XX_NET;
using System.Management;
using System.IO.Ports;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Drawing;

namespace Pelroro
{
    public partial class PelroroControl : Form
    {
        // create a list of commands with name and value
        public class commands
        {
            /// <summary>
            /// Shown in comboBoxCmd through ToString, since the combo is bound to the list built in
            /// the constructor through DataSource.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Command id that buttonTransmitCmd_Click copies into localUseId; for example 48, the
            /// acknowledge entry, which is also the 0x30 that buttonErrorReset_Click sends.
            /// </summary>
            public byte Value { get; set; }

            public override string ToString()
            {
                return Name; // So the ComboBox shows "Test" instead of namespace.classname
            }
        }

        /// <summary>
        /// Write position in bufferIn; it is static, so partial frames carry over from one
        /// DataReceived event to the next, and it returns to 0 after a complete frame, an overflow
        /// or an exception.
        /// </summary>
        static int bufferIndexIn = 0;
        /// <summary>
        /// Holds one raw, still escaped frame from the control unit; once more than 25 bytes would
        /// be gathered the overflow branch discards everything.
        /// </summary>
        static byte[] bufferIn = new byte[25];

        /// <summary>
        /// RS485 device handler set by Init and by the found and reconnect callbacks, and cleared
        /// on device loss, on close, or when a heartbeat transceive throws; every sending path
        /// checks it for null first.
        /// </summary>
        private HERMES.Interface.SerialParaInterface serialParaInterface;

        /// <summary>
        /// Interface handed to Init; its device events are subscribed there and unsubscribed in
        /// form_FormClosed.
        /// </summary>
        private HERMES.Interface.HERMESParaInterface ParaInterface; 
        private HERMES.Parametereditor.ListViewTextWriter ConsoleOut;

        /// <summary>
        /// Port to the external control unit; static, and replaced by a new instance on every
        /// connect.
        /// </summary>
        private static SerialPort serialPortIn;

        private UInt16 liveCounter = 0;
        /// <summary>
        /// Sub command sent with localUseId on every heartbeat tick; distances are stored in
        /// hundredths of a percent, so 10 % becomes 1000.
        /// </summary>
        private UInt16 localUseSubId = 0;
        /// <summary>
        /// Command id sent on every heartbeat tick; 0 is the idle value the heartbeat falls back to
        /// after an acknowledge.
        /// </summary>
        private byte localUseId = 0;
        /// <summary>
        /// Set by each handler that issues a command; while true, the heartbeat watches the reply
        /// and resets id, sub id and flag to zero once the acknowledge bit 0x4000 appears.
        /// </summary>
        private bool pendingCmd = false;

        /// <summary>
        /// Last 15-byte FU reply in relay mode; it starts as zeros, bytes 11 to 14 are overwritten
        /// with the live counter and CRC before it is echoed to the control unit, and then it is
        /// replaced by the next transceive result.
        /// </summary>
        private byte[] response = new byte[15];

        // Create the processing delegates, that is used if a new Interface was found
        private delegate void ParaInterface_DeviceFound_Delegate(Object sender, EventArgs arg);
        /// <summary>
        /// These signatures match the three device callbacks, so each callback can pass itself to
        /// Invoke and run again on the UI thread.
        /// </summary>
        private delegate void ParaInterface_DeviceLost_Delegate(Object sender, EventArgs arg);
        private delegate void ParaInterface_DeviceReconnect_Delegate(Object sender, EventArgs arg);

        /// <summary>
        /// Unit names indexed by the unit byte of a parameter-set reply; with 34 entries the valid
        /// indices are 0 to 33.
        /// </summary>
        private string[] unitDescriptions =
        {
            "keine",
            "digits",
            "digits/ms",
            "digits/s",
            "digits/min-1",
            "mm",
            "cm",
            "dm",
            "m",
            "ms",
            "s",
            "min",
            "h",
            "d",
            "mV",
            "cV",
            "V",
            "mA",
            "cA",
            "A",
            "mOhm",
            "Ohm",
            "kOhm",
            "min-1 (RPM)",
            "min-1 / sec",
            "Hz",
            "kHz",
            "mH",
            "H",
            "°C",
            "F",
            "%",
            "Turns (360°)",
            "kg"
        };
        /// <summary>
        /// Text for one 2-bit access field: 0 none, 1 read, 2 write, 3 read and write.
        /// </summary>
        private string[] accessLevels =
        {
            "-",
            "R",
            "W",
            "RW"
        };

        /// <summary>
        /// Texts indexed by the exception byte at offset 2 of an error reply; the seven entries
        /// cover codes 0 to 6.
        /// </summary>
        private string[] errorCodes =
        {
            "UNKNOWN",
            "ILLEGAL FUNCTION",
            "ILLEGAL DATA ADDRESS",
            "ILLEGAL DATA VALUE",
            "SERVER DEVICE FAILURE",
            "ACKNOWLEDGE",
            "SERVER DEVICE BUSY"
        };

        /// <summary>
        /// Names for the low three bits of the FU status register; values 5 to 7 have no entry and
        /// UpdateUIInputs shows them as unknown.
        /// </summary>
        private Dictionary<int, string> statusDictionary = new Dictionary<int, string>
        {
            { 0, "Stop" },
            { 1, "Opening" },
            { 2, "Closing" },
            { 3, "Door Open" },
            { 4, "Door Closed" }
        };

        // Cancellation for the auto cycle loop
        private CancellationTokenSource _cts;

        // Table of CRC values for high–order byte
        private static readonly ushort[] Table =
        {
            0, 22837, 45674, 60255, 15841, 25812, 36747, 54974,
            31682, 8951, 51624, 37021, 17955, 7958, 62537, 44412,
            63364, 44721, 17902, 7387, 51813, 37712, 30735, 8506,
            35910, 54643, 15916, 26393, 45479, 59538, 973, 23288,
            46653, 61192, 1111, 23906, 35804, 53993, 14774, 24707,
            52735, 38090, 32661, 9888, 61470, 43307, 17012, 6977,
            16825, 6284, 62419, 43750, 31832, 9581, 52786, 38663,
            14971, 25422, 34833, 53540, 1946, 24239, 46576, 60613,
            13647, 27770, 34597, 56848, 2222, 20891, 47812, 58353,
            20109, 6072, 64743, 42450, 29548, 10841, 49414, 38963,
            49867, 39934, 28833, 10644, 65322, 42527, 19776, 5237,
            47369, 57404, 2915, 21078, 34024, 56797, 13954, 28599,
            33650, 55879, 12568, 26669, 48787, 59302, 3321, 21964,
            63664, 41349, 19162, 5103, 50513, 40036, 30523, 11790,
            29942, 11715, 50844, 40873, 18711, 4130, 64381, 41544,
            3892, 22017, 48478, 58475, 13013, 27616, 32959, 55690,
            27294, 13227, 55540, 33217, 22399, 3658, 58645, 48160,
            4444, 18537, 41782, 64003, 11453, 30088, 40663, 51170,
            40218, 50223, 12144, 30277, 41211, 63950, 4753, 19364,
            59096, 49133, 21682, 3463, 56121, 33292, 26963, 12390,
            56483, 34198, 28361, 14332, 57666, 47223, 21288, 2589,
            42849, 65108, 5387, 19518, 39552, 50101, 10474, 29151,
            11047, 29202, 39245, 49272, 5830, 20467, 42156, 64921,
            20709, 2512, 57999, 48058, 27908, 13361, 57198, 34395,
            24529, 1764, 60859, 46222, 25136, 15109, 53338, 35183,
            9235, 32038, 38521, 53068, 6642, 16583, 43928, 62125,
            43093, 61792, 6719, 17162, 38324, 52353, 10206, 32491,
            54167, 35490, 25085, 14536, 61046, 46915, 23580, 1321,
            59884, 45273, 23430, 691, 54285, 36152, 26215, 16210,
            37422, 51995, 8260, 31089, 45007, 63226, 7589, 17552,
            7784, 18269, 44034, 62775, 9097, 31420, 37347, 51414,
            26026, 15519, 55232, 36597, 22603, 382, 59937, 45844
        };

        #region Pelroro code

        // CRC Calculation
        /// <summary>
        /// Calculates a 16-bit CRC using a high/low table lookup.
        /// </summary>
        /// <param name="data">The byte array for which to calculate the CRC.</param>
        /// <param name="length">The number of bytes to include in the calculation.</param>
        /// <returns>A 16-bit CRC value.</returns>
        public static ushort Calculate(byte[] data, int length, int offset = 0)
        {
            // Throws ArgumentException when data is null or when length + offset lies outside
            // 0..data.Length, so Calculate(response, 13) needs an array of at least 13 bytes.
            if (data == null || length + offset < 0 || length + offset > data.Length)
            {
                throw new ArgumentException("Ungültige Länge oder null-Datenarray.");
            }

            // Starting at 0 means a zero-length window returns 0.
            ushort crcValue = 0;
            for (int i = offset; i < length + offset; i++)
            {
                // Each step combines the current high byte of the CRC with the next data byte into
                // an index; the byte cast keeps it in 0..255, the range of the 256-entry Table.
                byte index = (byte)((crcValue >> 8) ^ data[i]);
                // The left shift drops the old high byte and the table entry is mixed into the
                // rest; because the start value is 0, the value after the first byte b is simply
                // Table[b].
                crcValue = (ushort)((crcValue << 8) ^ Table[index]);
            }

            return crcValue;
        }

        #endregion Pelroro code

        /// <summary>
        /// Constructor, creates a new form
        /// </summary>
        public PelroroControl()
        {
            // InitializeComponent must run first, so that the port combo, command combo and timer
            // exist before they are filled and started.
            InitializeComponent();

            // The port list is read once here and is not refreshed later.
            fillInterfaceList();

            // Pairs of display text and command id; the selected id is sent unchanged as the
            // heartbeat command.
            List<commands> cmdList = new List<commands>
            {
                new commands { Name = "no command", Value = 0 },
                new commands { Name = "Tor Fahren in die Position", Value = 1 },
                new commands { Name = "setzen von Position AUF", Value = 34 },
                new commands { Name = "setzen von Position ZU", Value = 35 },
                new commands { Name = "setzen von Bremspunkt 2,5m", Value = 36 },
                new commands { Name = "Abbruch von Einrichtbetrieb", Value = 40 },
                new commands { Name = "Start Testung", Value = 22 },
                new commands { Name = "Abbruch Testung", Value = 23 },
                new commands { Name = "Werkseinstellungen", Value = 165 },
                new commands { Name = "Alle Positionen löschen", Value = 41 },
                new commands { Name = "Drehrichtung invertieren", Value = 64 },
                new commands { Name = "PIP1 Ein (1) / Aus (2)", Value = 38 },
                new commands { Name = "PIP2 Ein (1) / Aus (2)", Value = 39 },
                new commands { Name = "aktuellen Fehler Quittieren", Value = 48 }
            };

            // Assign your commands list to the ComboBox:
            comboBoxCmd.DataSource = cmdList;

            // start heartbeat timer
            Heartbeat_Timer.Enabled = true;

            // enable/disable controls by default (no control unit connected, as the default)
            radioButtonModeNorm.Enabled = true;
            // These states match the unchecked branch of checkBoxUseInput_CheckedChanged, so the
            // form starts in local control with the counter and CRC labels greyed. The timer
            // already runs, but each tick only transceives once a handler is set.
            radioButtonModeInstall.Enabled = true;
            radioButtonModeLearn.Enabled = true;
            radioButtonModeDeadman.Enabled = true;
            checkBoxPowerEnpo.Enabled = true;
            checkBoxStby.Enabled = true;
            comboBoxCmd.Enabled = true;
            numericUpDownSubCmd.Enabled = true;
            buttonTransmitCmd.Enabled = true;
            buttonClose.Enabled = true;
            buttonOpen.Enabled = true;
            buttonStop.Enabled = true;
            labelLiveCounterOut.Enabled = false;
            labelCtr.Enabled = false;
            labelCrc.Enabled = false;
            labelCrcOut.Enabled = false;
            groupBoxCtrl.Text = "Control (to FU)";
            
        } // Constructor


        /// <summary>
        /// Initiates the reader
        /// </summary>
        /// <param name="PInterface">Interface, that should be monitored for connected Actors</param>
        public void Init(HERMES.Interface.HERMESParaInterface PInterface)
        {
            // Init must follow construction; until it runs no device events arrive and
            // serialParaInterface stays null, so the heartbeat only redraws an all-zero reply.
            ParaInterface = PInterface;

            //Register new device callbacks
            ParaInterface.DeviceFound += new EventHandler(ParaInterface_DeviceFound);
            ParaInterface.DeviceLost += new EventHandler(ParaInterface_DeviceLost);
            ParaInterface.DeviceReconnect += new EventHandler(ParaInterface_DeviceReconnect);
            //register on Form closed event
            this.FormClosed += new FormClosedEventHandler(form_FormClosed);

            // Picks up devices the interface already knows; if several RS485 devices are listed,
            // the one enumerated last is kept.
            foreach (HERMES.Interface.Device Dev in ParaInterface.Devices.Values)
            {
                switch (Dev.ConnectionType)
                {
                    case HERMES.Interface.Device.CommInterfaceType.RS485:
                        serialParaInterface = (HERMES.Interface.SerialParaInterface)Dev.PInterfaceHandler;
                        break;
                }
            }
        }

        /// <summary>
        /// Callback for new arriving devices
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParaInterface_DeviceFound(Object sender, EventArgs e)
        {
            //Created delegate object to avoid cross-threading exception
            ParaInterface_DeviceFound_Delegate DeleObj;
            //Check if Invoke is necessary to call from a different thread (means asynchronous eventf from PInterface thread)
            if (this.InvokeRequired)
            {
                // Re-invokes this same method on the UI thread, where InvokeRequired is false and
                // the else branch runs; Invoke blocks the calling thread until that finishes.
                DeleObj = new ParaInterface_DeviceFound_Delegate(ParaInterface_DeviceFound);
                //Dispatch the event handler to the main thread
                this.Invoke(DeleObj, sender, e);
            }
            else
            {

                Console.WriteLine("New Device found");

                // The argument must be a DeviceEventArg; any other type throws
                // InvalidCastException here.
                HERMES.Interface.DeviceEventArg DevEvArg = (HERMES.Interface.DeviceEventArg)e;

                switch (DevEvArg.Device.ConnectionType)
                {
                    case HERMES.Interface.Device.CommInterfaceType.RS485:
                        // The heartbeat is restarted only in local mode; in relay mode each
                        // received frame triggers its own transceive, and checkBoxUseInput keeps
                        // the timer off.
                        serialParaInterface = (HERMES.Interface.SerialParaInterface)DevEvArg.Device.PInterfaceHandler;
                        // start heartbeat timer, unless the control unit is relayed
                        Heartbeat_Timer.Enabled = !checkBoxUseInput.Checked;
                        break;
                }
            }
        }

        /// <summary>
        /// Callback for lost devices
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParaInterface_DeviceLost(Object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Same hand-over to the UI thread as in ParaInterface_DeviceFound.
                ParaInterface_DeviceLost_Delegate DeleObj = new ParaInterface_DeviceLost_Delegate(ParaInterface_DeviceLost);
                this.Invoke(DeleObj, sender, e);
            }
            else
            {
                Console.WriteLine("Device lost");
                HERMES.Interface.DeviceEventArg DevEvArg = (HERMES.Interface.DeviceEventArg)e;
                switch (DevEvArg.Device.ConnectionType)
                {
                    case HERMES.Interface.Device.CommInterfaceType.RS485:
                        // With the handler cleared, the heartbeat and the relay path skip the
                        // transceive; the stopped timer needs a found or reconnect event to run
                        // again.
                        serialParaInterface = null;
                        // stop heartbeat timer
                        Heartbeat_Timer.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Callback for reconnected devices
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParaInterface_DeviceReconnect(Object sender, EventArgs e)
        {
            // Created the delegate object to avoid cross-threading exception
            ParaInterface_DeviceReconnect_Delegate DeleObj;
            // Check if Invoke is necessary to call from a different thread (means asynchronous event from PInterface thread)
            if (this.InvokeRequired)
            {
                // Same hand-over to the UI thread as in ParaInterface_DeviceFound.
                DeleObj = new ParaInterface_DeviceReconnect_Delegate(ParaInterface_DeviceReconnect);
                this.Invoke(DeleObj, sender, e);
            }
            else
            {
                Console.WriteLine("Device reconnect lost");
                HERMES.Interface.DeviceEventArg DevEvArg = (HERMES.Interface.DeviceEventArg)e;

                switch (DevEvArg.Device.ConnectionType)
                {
                    case HERMES.Interface.Device.CommInterfaceType.RS485:
                        // Handled like a newly found device: the handler is taken over and the
                        // timer follows the external-control checkbox.
                        serialParaInterface = (HERMES.Interface.SerialParaInterface)DevEvArg.Device.PInterfaceHandler;
                        // start heartbeat timer, unless the control unit is relayed
                        Heartbeat_Timer.Enabled = !checkBoxUseInput.Checked;
                        break;
                }
            }
        }


        /// <summary>
        /// Fills the port combo from WMI Plug and Play entities whose name contains COM but not
        /// Bluetooth. USB entries are prefixed with an FTDI device description, paired in
        /// enumeration order from the last FTDI entry backwards. The texts keep the port in
        /// parentheses, as in "USB Serial Port (COM5)", and connect later cuts the port name out of
        /// that.
        /// </summary>
        private void fillInterfaceList()
        {
            /**** build all com interfaces ****/
            uint nDevice = 0;
            FTDI FT = new FTDI();
            // nDevice sizes the FTDI array and then also counts down the FTDI entries still free
            // for pairing.
            FT.GetNumberOfDevices(ref nDevice);
            FTDI.FT_DEVICE_INFO_NODE[] FT_Device = new FTDI.FT_DEVICE_INFO_NODE[nDevice];
            FT.GetDeviceList(FT_Device);

            comboBoxSerialPort.Items.Clear();
            ManagementClass moPorts = new ManagementClass("Win32_PnPEntity");
            try
            {
                // Any WMI exception ends the loop, and the empty catch keeps whatever was added up
                // to that point.
                foreach (ManagementObject mo in moPorts.GetInstances())
                {
                    if (mo.GetPropertyValue("Name") != null &&
                        !mo.GetPropertyValue("Name").ToString().Contains("Bluetooth") &&
                        mo.GetPropertyValue("Name").ToString().Contains("COM"))
                    {
                        if (mo.GetPropertyValue("Name").ToString().Contains("USB") && (nDevice > 0))
                        {
                            // The pre-decrement takes the last unused FTDI entry. With two FTDI
                            // devices and three USB ports, the first port gets FT_Device[1], the
                            // second FT_Device[0] and the third only its name.
                            comboBoxSerialPort.Items.Add(FT_Device[--nDevice].Description.ToString() + " " + mo.GetPropertyValue("Name").ToString());
                            continue;
                        }
                        comboBoxSerialPort.Items.Add(mo.GetPropertyValue("Name").ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Connect and disconnect control unit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConnectToCU_Click(object sender, EventArgs e)
        {
            // The button text doubles as the connection state, so these literals must match the
            // texts set below.
            if (buttonConnectToCU.Text == "Connect")
            {
                // Nothing happens while no port is selected.
                if (comboBoxSerialPort.Text != "")
                {
                    connect();
                    // When Open throws, connect leaves serialPortIn created but closed, so the
                    // text stays Connect and another attempt is possible.
                    if (serialPortIn.IsOpen)
                    {
                        buttonConnectToCU.Text = "Disconnect";
                    }
                }
            }
            else if (buttonConnectToCU.Text == "Disconnect")
            {
                // The text is reset even when no port was ever opened, since disconnect tolerates
                // a null port.
                disconnect();
                buttonConnectToCU.Text = "Connect";
            }
        }

        /// <summary>
        /// Connect to Interface
        /// </summary>
        private void connect()
        {
            var portName = "";

            // Splits on the parentheses to extract the port name: "USB Serial Port (COM3)" yields
            // ["USB Serial Port ", "COM3", ""] and index 1 gives COM3, while a plain "COM3" yields
            // one element that is used as it is.
            string[] comPort = comboBoxSerialPort.Text.Split('(', ')');

            if (comPort.Length > 1)
            {
                portName = comPort[1];
            }
            else
            {
                portName = comPort[0];
            }

            // 57600 baud, even parity, 8 data bits and one stop bit; the control unit has to use
            // the same settings.
            serialPortIn = new SerialPort(portName, 57600, Parity.Even, 8, StopBits.One);
            serialPortIn.Handshake = Handshake.None;
            serialPortIn.Encoding = System.Text.Encoding.ASCII;

            SerialDataReceivedEventHandler serialEventHandlerIn = SerialPortInput_DataReceived;

            try
            {
                // The combo is locked while the port is open so its text keeps naming the open
                // port, and external control becomes selectable only now.
                serialPortIn.Open();
                comboBoxSerialPort.Enabled = false;
                checkBoxUseInput.Enabled = true;
            }
            catch (Exception error)
            {
                MessageBox.Show("Error: " + error.Message);
                return;
            }
            // The receive handler is attached only after Open succeeds, so a failed attempt leaves
            // no handler behind.
            serialPortIn.DataReceived += serialEventHandlerIn;

            return;
        }


        /// <summary>
        /// Disconnect control unit
        /// </summary>
        private void disconnect()
        {
            // serialPortIn is null until the first connect attempt.
            if (serialPortIn != null)
            {
                // Closing ends the DataReceived events; the combo unlocks and the external-control
                // box is greyed, but its checked state stays as it was.
                serialPortIn.Close();
                comboBoxSerialPort.Enabled = true;
                checkBoxUseInput.Enabled = false;
            }
        }

        /// <summary>
        /// Form closing event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Unregister callbacks
            ParaInterface.DeviceFound -= ParaInterface_DeviceFound;
            ParaInterface.DeviceLost -= ParaInterface_DeviceLost;
            ParaInterface.DeviceReconnect -= ParaInterface_DeviceReconnect;
            // Dropping the handler stops the heartbeat and the relay path from transceiving before
            // the serial port is closed.
            serialParaInterface = null;
            disconnect();
        }

        /// <summary>
        /// Unescape a frame received from the external control unit
        /// </summary>
        /// <param name="data"></param>
        /// <param name="length"></param>
        /// <returns>Decoded frame data</returns>
        private byte[] receivePelroro(byte[] data, UInt16 length)
        {

            // Strips the 0x02 start and 0x03 end bytes and undoes the escaping, where 0x01 means
            // the next byte was sent complemented; raw 02 0A 01 FD 03 decodes to 0A 02, because
            // ~0xFD is 0x02.
            List<byte> dataList = new List<byte>();

            // With wrong framing a single 0 byte comes back; the only caller checks the same
            // framing before calling.
            if (data[0] == 0x02 && data[length-1] == 0x03)
            {
                for (int i = 1; i <= length-2; i++)
                {
                    if (data[i] == 0x01)
                    {
                        // Skips the 0x01 marker; complementing the next byte restores a 0x01, 0x02
                        // or 0x03 that could not appear raw in the body.
                        i++;
                        dataList.Add((byte)~data[i]);
                    }
                    else
                    {
                        dataList.Add(data[i]);
                    }
                }
            }
            else
            {
                dataList.Add(0);
            }

            return dataList.ToArray();
        }
        /// <summary>
        /// Collecting inputs stored in UniveralIO array for Heartbeat and response
        /// </summary>
        /// <param name="transmitUniversalIo">is universalIo array from ControlUnit</param>
        private void UpdateUIInputs(byte[] transmitUniversalIo)
        {
            // Reply layout as read here: byte 5 holds sensor bits, bytes 6-7 the status register,
            // 8-9 the error register, 10-11 the position, and 12 to 17 up to three optional
            // values. BitConverter uses host byte order, which is little-endian on x86 and x64.
            byte drvState = transmitUniversalIo[5];
            UInt16 statReg = BitConverter.ToUInt16(transmitUniversalIo, 6);
            UInt16 errReg = BitConverter.ToUInt16(transmitUniversalIo, 8);

            // The raw position is offset by 10000 and scaled by 100, so 15000 shows 50% and 10000
            // shows 0%. An all-zero reply shows -100%, because the subtraction is done in int and
            // stays negative.
            labelPosition.Text = ((BitConverter.ToUInt16(transmitUniversalIo, 10) - 10000) / 100f).ToString() + "%";
            // optional parameter
            byte optSize = Convert.ToByte((statReg >> 3) & 3);
            if (0 < optSize)
                labelOptPara1.Text = BitConverter.ToUInt16(transmitUniversalIo, 12).ToString();
            else
                labelOptPara1.Text = "---";
            if (1 < optSize)
                labelOptPara2.Text = BitConverter.ToUInt16(transmitUniversalIo, 14).ToString();
            else
                labelOptPara2.Text = "---";
            if (2 < optSize)
                labelOptPara3.Text = BitConverter.ToUInt16(transmitUniversalIo, 16).ToString();
            else
                labelOptPara3.Text = "---";

            // Each box mirrors one bit; the designer turns AutoCheck off, so only these
            // assignments ever change them.
            checkBoxStatReady.Checked = ((statReg & 0x8000) != 0) ? true : false;
            checkBoxStatAck.Checked = ((statReg & 0x4000) != 0) ? true : false;
            checkBoxStatChop.Checked = ((statReg & 0x2000) != 0) ? true : false;
            checkBoxStatBreak.Checked = ((statReg & 0x1000) != 0) ? true : false;
            checkBoxStatDisabledByControl.Checked = ((statReg & 0x0080) != 0) ? true : false;
            checkBoxStatTest.Checked = ((statReg & 0x0040) != 0) ? true : false;
            checkBoxInvert.Checked = ((statReg & 0x0020) != 0) ? true : false;
            checkBoxStatFbs.Checked = ((drvState & 0x0080) != 0) ? true : false;
            checkBoxStatPip1.Checked = ((drvState & 0x0040) != 0) ? true : false;
            checkBoxStatPip2.Checked = ((drvState & 0x0020) != 0) ? true : false;
            checkBoxStatNhk.Checked = ((drvState & 0x0010) != 0) ? true : false;
            checkBoxStat1.Checked = ((drvState & 0x0008) != 0) ? true : false;
            checkBoxStatSk.Checked = ((drvState & 0x0004) != 0) ? true : false;
            checkBoxStatThermalfuse.Checked = ((drvState & 0x0002) != 0) ? true : false;

            checkBoxErrorFu.Checked = ((errReg & 0x8000) != 0) ? true : false;
            checkBoxErrorSense.Checked = ((errReg & 0x4000) != 0) ? true : false;
            checkBoxErrorEnc.Checked = ((errReg & 0x2000) != 0) ? true : false;
            checkBoxErrorEvt.Checked = ((errReg & 0x1000) != 0) ? true : false;
            checkBoxErrorComInt.Checked = ((errReg & 0x0800) != 0) ? true : false;
            checkBoxErrorTest.Checked = ((errReg & 0x0400) != 0) ? true : false;
            checkBoxErrorOutOffPos.Checked = ((errReg & 0x0200) != 0) ? true : false;
            checkBoxErrorPosNotLearned.Checked = ((errReg & 0x0100) != 0) ? true : false;

            string value;
            // The low three bits select the state name; statReg 0x8002 gives 2 and shows Closing,
            // and a 6 shows "Unknown state: 6".
            if (statusDictionary.TryGetValue(statReg & 0x07, out value))
            {
                labelOpState.Text = value;
            }
            else
            {
                labelOpState.Text = "Unknown state: " + (statReg & 0x07).ToString();
            }
        }

        /// <summary>
        /// Decode controll unit outputs and show it at user interface
        /// </summary>
        /// <param name="receivedUniversalIo">array that holds all informations from external control unit</param>
        private void UpdateUIOutputs(byte[] receivedUniversalIo)
        {
            // Decoded control-unit frame as used here: byte 2 is the command id, 3-4 the sub
            // command, 5-6 the status register, 7-8 the live counter and 9-10 the CRC.
            labelLiveCounterOut.Text = BitConverter.ToUInt16(receivedUniversalIo, 7).ToString();
            labelCrcOut.Text = BitConverter.ToUInt16(receivedUniversalIo, 9).ToString();

            // Bits 13 and 14 carry the mode in the encoding the heartbeat builds, 0 Normal, 1
            // Setup, 2 Deadman and 3 Learn; 0x4000 >> 13 is 2, so Deadman is checked. Setting the
            // radios also fires their CheckedChanged handlers, which change whether Stop is
            // enabled.
            UInt16 statReg = BitConverter.ToUInt16(receivedUniversalIo, 5);
            // mode
            if ((statReg >> 13 & 0x03) == 0)
            {
                radioButtonModeNorm.Checked = true;
                radioButtonModeInstall.Checked = false;
                radioButtonModeDeadman.Checked = false;
                radioButtonModeLearn.Checked = false;
            }
            else if ((statReg >> 13 & 0x03) == 0x01)
            {
                radioButtonModeNorm.Checked = false;
                radioButtonModeInstall.Checked = true;
                radioButtonModeDeadman.Checked = false;
                radioButtonModeLearn.Checked = false;
            }
            else if ((statReg >> 13 & 0x03) == 0x02)
            {
                radioButtonModeNorm.Checked = false;
                radioButtonModeInstall.Checked = false;
                radioButtonModeDeadman.Checked = true;
                radioButtonModeLearn.Checked = false;
            }
            else if ((statReg >> 13 & 0x03) == 0x03)
            {
                radioButtonModeNorm.Checked = false;
                radioButtonModeInstall.Checked = false;
                radioButtonModeDeadman.Checked = false;
                radioButtonModeLearn.Checked = true;
            }
            else
            {
                radioButtonModeNorm.Checked = false;
                radioButtonModeInstall.Checked = false;
                radioButtonModeDeadman.Checked = false;
                radioButtonModeLearn.Checked = false;
            }

            //cmd
            if(BitConverter.ToChar(receivedUniversalIo, 2) == 0x02)
            {
                // ToChar reads bytes 2 and 3 together, so on a little-endian host the highlight
                // needs id 2 with byte 3 at zero; id 2 is close and id 3 is open, the same ids the
                // local buttons send.
                buttonClose.BackColor = Color.SteelBlue;
            }
            else
            {
                buttonClose.BackColor = Color.WhiteSmoke;
            }
            if (BitConverter.ToChar(receivedUniversalIo, 2) == 0x03)
            {
                buttonOpen.BackColor = Color.SteelBlue;
            }
            else
            {
                buttonOpen.BackColor = Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Receive serial data from Serial Port
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SerialPortInput_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a SerialPort worker thread, which is why every UI change in here goes
            // through BeginInvoke.
            byte[] receivedUniversalIo = new byte[16];

            // Room for every body byte escaped plus the start and end bytes; 15 bytes need at most
            // 1 + 30 + 1 = 32 of the 46 places.
            byte[] transmitBuffer = new byte[(response.Length + 8) * 2];
            int transmitIndex = 0;

            // receive UART message from ControlUnit
            try
            {
                int len = serialPortIn.BytesToRead;
                // A read that would overflow bufferIn goes to the else branch, which drops both
                // the gathered bytes and the port's own input buffer.
                if ((len + bufferIndexIn) <= bufferIn.Length)
                {
                    serialPortIn.Read(bufferIn, bufferIndexIn, len);
                    bufferIndexIn += len;

                    // A frame counts as complete once the buffer starts with 0x02, the last byte
                    // so far is 0x03 and at least 13 raw bytes are present; with escaping as done
                    // by the transmit code below, 0x03 occurs only as the end byte.
                    if (bufferIn[0] == 0x02 && bufferIn[bufferIndexIn - 1] == 0x03 && bufferIndexIn >= 13)
                    {
                        // if "use input" controll is used / checked
                        if (checkBoxUseInput.Checked == true)
                        {
                            // decode frame
                            receivedUniversalIo = receivePelroro(bufferIn, (ushort)bufferIndexIn);
                            // Echoes the control unit's live counter, so the reply can be matched
                            // to the frame it answers.
                            response[11] = receivedUniversalIo[7]; // live counter hi
                            response[12] = receivedUniversalIo[8]; // live counter lo

                            // The CRC covers bytes 0 to 12 and is stored low byte first, at 13 and
                            // then 14; a CRC of 0x1234 is written as 0x34, 0x12.
                            ushort respCrc = Calculate(response, 13);
                            response[13] = Convert.ToByte(respCrc & 0xFF);
                            response[14] = Convert.ToByte((respCrc >> 8) & 0xFF);

                            // send response to ControlUnit
                            if (serialPortIn != null && checkBoxUseInput.Checked == true)
                            {
                                transmitIndex = 0;
                                transmitBuffer[transmitIndex++] = 0x02; // Start char

                                for (int i = 0; i < 15; i++)
                                {
                                    // Bytes equal to a framing value go out as 0x01 plus their
                                    // complement, so 0x02 becomes 01 FD; the unescaping in
                                    // receivePelroro turns this back into 0x02.
                                    if (response[i] == 0x01 || response[i] == 0x02 || response[i] == 0x03)
                                    {
                                        transmitBuffer[transmitIndex++] = 0x01;
                                        transmitBuffer[transmitIndex++] = (byte)~response[i];
                                    }
                                    else
                                    {
                                        transmitBuffer[transmitIndex++] = response[i];
                                    }
                                }

                                transmitBuffer[transmitIndex++] = 0x03; // End char

                                // The control unit receives the reply obtained for its previous
                                // frame, because the transceive for this frame only happens after
                                // this write; the first answer therefore carries a zeroed body
                                // with counter and CRC filled in.
                                serialPortIn.Write(transmitBuffer, 0, transmitIndex);
                            }

                            // refresh UI
                            try
                            {
                                // receivePelroro returns a new array on every call, so the queued
                                // UI update can use it without a copy.
                                this.BeginInvoke(new Action(() => UpdateUIOutputs(receivedUniversalIo)));
                            }
                            catch (Exception probGui)
                            {
                                MessageBox.Show("Error: " + probGui.Message);
                            }

                            // Transceive response to pelroro
                            if (serialParaInterface != null)
                            {
                                try
                                {
                                    // ToChar reads two bytes and the cast keeps the lower one,
                                    // byte 2 on a little-endian host, as the command id; the sub
                                    // command and status register are passed through unchanged, so
                                    // the control unit's request reaches the FU as sent.
                                    response = serialParaInterface.Transceive_PelroroTranceiveUniversalIO((Byte)BitConverter.ToChar(receivedUniversalIo, 2),
                                                                            BitConverter.ToUInt16(receivedUniversalIo, 3),
                                                                            BitConverter.ToUInt16(receivedUniversalIo, 5));
                                }
                                catch (Exception probComm)
                                {
                                    MessageBox.Show("Error: " + probComm.Message);
                                }
                            }

                            // refresh UI
                            try
                            {
                                // Copied because the field is replaced on the next frame while
                                // this update may still wait in the queue; the copy keeps the
                                // shown values consistent.
                                byte[] driveResponse = (byte[])response.Clone();
                                this.BeginInvoke(new Action(() => UpdateUIInputs(driveResponse)));
                            }
                            catch (Exception probGui)
                            {
                                MessageBox.Show("Error: " + probGui.Message);
                            }
                        }
                        // Reset after every complete frame, even when external control is off and
                        // the frame was ignored.
                        bufferIndexIn = 0;
                    }
                }
                else
                {
                    // truncate buffer
                    serialPortIn.DiscardInBuffer();
                    // After the port buffer is discarded, the next frame must start fresh with its
                    // 0x02.
                    bufferIndexIn = 0;
                }
            }
            catch (Exception)
            {
                // drop the broken frame
                bufferIndexIn = 0;
            }
        }

        /// <summary>
        /// set opened text in button
        /// </summary>
        /// <param name="text"></param>
        public void SetOpenButtonText(string text)
        {
            // May be called from any thread; off the UI thread it re-enters itself through Invoke
            // and returns, so the text is only ever set on the UI thread.
            if (buttonOpen.InvokeRequired)
            {
                buttonOpen.Invoke(new Action(() => SetOpenButtonText(text)));
                return;
            }
            buttonOpen.Text = text;
        }
        /// <summary>
        /// set closing text in button
        /// </summary>
        /// <param name="text"></param>
        public void SetCloseButtonText(string text)
        {
            // Same thread hand-over as SetOpenButtonText.
            if (buttonClose.InvokeRequired)
            {
                buttonClose.Invoke(new Action(() => SetCloseButtonText(text)));
                return;
            }
            buttonClose.Text = text;
        }

        /// <summary>
        /// Use external input checked evaluation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxUseInput_CheckedChanged(object sender, EventArgs e) // enable/disable External Control
        {
            // Unchecked means local control: the heartbeat runs and the local inputs work. Checked
            // means relay: the timer stops because each received frame does its own transceive,
            // the local inputs are disabled, and the counter and CRC labels light up.
            if (checkBoxUseInput.Checked == false)
            {
                // start heartbeat timer
                Heartbeat_Timer.Enabled = true;
                // enable controls for closing
                groupBoxCtrl.Text = "Control (to FU)";
                radioButtonModeNorm.Enabled = true;
                radioButtonModeInstall.Enabled = true;
                radioButtonModeLearn.Enabled = true;
                radioButtonModeDeadman.Enabled = true;
                checkBoxPowerEnpo.Enabled = true;
                checkBoxStby.Enabled = true;
                comboBoxCmd.Enabled = true;
                numericUpDownSubCmd.Enabled = true;
                buttonTransmitCmd.Enabled = true;
                buttonClose.Enabled = true;
                buttonOpen.Enabled = true;
                // Stop is enabled here whatever mode is selected; the radio handlers change it
                // again only when the mode changes.
                buttonStop.Enabled = true; 
                labelLiveCounterOut.Enabled = false;
                labelCtr.Enabled = false;
                labelCrc.Enabled = false;
                labelCrcOut.Enabled = false;
            }
            else
            {
                // stop heartbeat timer
                Heartbeat_Timer.Enabled = false;
                // disable controls for closing
                groupBoxCtrl.Text = "Control (relayed from Control Unit to FU)";
                radioButtonModeNorm.Enabled = false;
                radioButtonModeInstall.Enabled = false;
                radioButtonModeLearn.Enabled = false;
                radioButtonModeDeadman.Enabled = false;
                checkBoxPowerEnpo.Enabled = false;
                checkBoxStby.Enabled = false;
                comboBoxCmd.Enabled = false;
                numericUpDownSubCmd.Enabled = false;
                buttonTransmitCmd.Enabled = false;
                buttonClose.Enabled = false;
                buttonOpen.Enabled = false;
                buttonStop.Enabled = false; 
                labelLiveCounterOut.Enabled = true;
                labelCtr.Enabled = true;
                labelCrc.Enabled = true;
                labelCrcOut.Enabled = true;
            }
        }

        /// <summary>
        /// Heartbeat timer tick
        /// Send actual Request and showing response
        /// </summary>
        /// <param name="sender"></param> Unused
        /// <param name="e"></param> Unused
        private void Heartbeat_Timer_Tick(object sender, EventArgs e)
        {
            // Bits built below: 13 and 14 hold the mode (Setup 0x2000, Deadman 0x4000, Learn
            // 0x6000, Normal nothing), 12 is standby and 11 is enable. Learn with Standby checked
            // and enable off gives 0x7000, and since only one radio is checked no two modes mix.
            UInt16 statReg = 0;
            // This local reply stays all zeros when no handler is set, which shows -100% and
            // clears every status box.
            byte[] response = new byte[15];

            // Prepare StatAct for transmission
            statReg |= radioButtonModeInstall.Checked ? (UInt16)0x2000 : (UInt16)0;
            statReg |= radioButtonModeDeadman.Checked ? (UInt16)0x4000 : (UInt16)0;
            statReg |= radioButtonModeLearn.Checked ? (UInt16)0x6000 : (UInt16)0;
            statReg |= checkBoxStby.Checked ? (UInt16)0x1000 : (UInt16)0;
            statReg |= checkBoxPowerEnpo.Checked ? (UInt16)0x0800 : (UInt16)0;

            // Send cyclic command
            if (serialParaInterface != null)
            {
                try
                {
                    // The command goes out on every tick, so it repeats until acknowledged; with
                    // no Interval set in the designer, the timer uses its default of 100 ms.
                    response = serialParaInterface.Transceive_PelroroTranceiveUniversalIO(
                            localUseId,
                            localUseSubId,
                            statReg
                    );
                }
                catch (Exception)
                {
                    // A failed transceive drops the handler and stops the timer; only a device
                    // found or reconnect event starts it again.
                    serialParaInterface = null;
                    Heartbeat_Timer.Enabled = false;
                }
            }

            // refresh UI
            try
            {
                // Tick already runs on the UI thread, so Invoke runs the update synchronously
                // before the acknowledge check.
                this.Invoke(new Action(() => UpdateUIInputs(response)));
            }
            catch (Exception)
            {
                // ignoring
            }

            // Checks acknowledge bit 0x4000 of the status register at bytes 6-7; from the next
            // tick the idle id 0 with sub 0 is sent. Without pendingCmd, the current id stays in
            // place until a handler replaces it.
            if (pendingCmd && (BitConverter.ToUInt16(response, 6) & 0x4000) != 0)
            {
                localUseId = 0;
                localUseSubId = 0;
                pendingCmd = false;
            }
        }

        /// <summary>
        /// OpenButtomDown_btn command, should start opening
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOpen_MouseDown(object sender, MouseEventArgs e)
        {

            // The press only sets the shared fields; the heartbeat sends command 3 on its next
            // tick and repeats it until acknowledged.
            localUseId = 0x03;
            localUseSubId = 0x0000;
            pendingCmd = true;
        }


        /// <summary>
        /// OpenButtomDown_btn command, should stop opening
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOpen_MouseUp(object sender, MouseEventArgs e)
        {
            // In Setup, Deadman or Learn mode, release queues command 4, the id the Stop button
            // sends, and waits for its acknowledge. In Normal mode the id only drops to 0, and
            // pendingCmd keeps its value from the press.
            if (radioButtonModeNorm.Checked == false)
            {
                localUseId = 0x04;
                localUseSubId = 0x0000;
                pendingCmd = true;
            }
            else
            {
            localUseId = 0x00;
            localUseSubId = 0x0000;
            }
        }


        /// <summary>
        /// CloseButtomDown_btn command, should start closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_MouseDown(object sender, MouseEventArgs e)
        {

            // Command 2 is set for close; as with open, the heartbeat does the sending.
            localUseId = 0x02;
            localUseSubId = 0x0000;
            pendingCmd = true;
        }

        /// <summary>
        /// CloseButtonUp_btn command, should stop closing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_MouseUp(object sender, MouseEventArgs e)
        {
            // Release follows the same mode rule as buttonOpen_MouseUp.
            if (radioButtonModeNorm.Checked == false)
            {
                localUseId = 0x04;
                localUseSubId = 0x0000;
                pendingCmd = true;
            }
            else
            {
                localUseId = 0x00;
                localUseSubId = 0x0000;
            }
        }


        /// <summary>
        /// Transmit seleceted command for fu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonTransmitCmd_Click(object sender, EventArgs e)
        {
            // Only a selected commands item is sent; the sub command comes from a 0 to 65535
            // control, so the UInt16 conversion always fits.
            if (comboBoxCmd.SelectedItem is commands cmd)
            {
                localUseId = cmd.Value;
                localUseSubId = Convert.ToUInt16(numericUpDownSubCmd.Value);
                pendingCmd = true;
            }        
        }


    /// <summary>
    /// Stop btn command, should stop action
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void buttonStop_Click(object sender, EventArgs e)
        {
            // Cancels any running auto cycle first; StopAutoCycle already queues command 4, and
            // the lines below set the same values again.
            StopAutoCycle();
            localUseId = 0x04;
            localUseSubId = 0x0000;
            pendingCmd = true;
        }


        /// <summary>
        /// Stop is usable only in Normal mode. Each of these handlers fires when its radio is
        /// checked and when it is unchecked, including when UpdateUIOutputs sets the radios from
        /// relayed frames.
        /// </summary>
        private void radioButtonModeInstall_CheckedChanged(object sender, EventArgs e)
        {
            buttonStop.Enabled = false;
        }

        private void radioButtonModeDeadman_CheckedChanged(object sender, EventArgs e)
        {
            buttonStop.Enabled = false;
        }

        private void radioButtonModeLearn_CheckedChanged(object sender, EventArgs e)
        {
            buttonStop.Enabled = false;
        }

        /// <summary>
        /// Selecting Normal enables Stop again.
        /// </summary>
        private void radioButtonModeNorm_CheckedChanged(object sender, EventArgs e)
        {
            buttonStop.Enabled = true;
        }

        private void buttonReadHoldingReg_Click(object sender, EventArgs e)
        {
            // 127 slots cover the count control's maximum of 125.
            ushort[] dataArray = new ushort[127];
            if (serialParaInterface != null)
            {
                try
                {
                    // The count is sent as a byte; its maximum of 125 fits.
                    byte[] response = serialParaInterface.Transceive_PelroroReadHoldingRegister(Convert.ToUInt16(numericUpDownReadHoldingRegStart.Value),
                                                            Convert.ToByte(numericUpDownReadHoldingRegCount.Value)
                                                );

                    // Reply layout: 0 device address, 1 function code, 2 count, then that many
                    // 16-bit values from offset 3, followed by a 16-bit message count.
                    byte deviceAddress = response[0];
                    byte functionCode = response[1];
                    // An error reply carries the function code with 0x80 set, here 0x83, and its
                    // exception code at offset 2.
                    if (functionCode == 0x03)
                    {
                        byte byteCount = response[2];
                        for (int i = 0; i < byteCount; i++)
                        {
                            // Each step reads two bytes; with count 2 the values come from offsets
                            // 3 and 5, and the message count from 7.
                            dataArray[i] = BitConverter.ToUInt16(response, 3 + i * 2);
                        }
                        ushort messageCount = BitConverter.ToUInt16(response, 3 + (byteCount * 2));

                        string valueString = string.Join(", ", dataArray.Take(byteCount));

                        MessageBox.Show("Message\r\n" + "-------------------------\r\n" +
                                         string.Format("Device Address: {0}\r\n", deviceAddress) +
                                         string.Format("Function Code: {0}\r\n", functionCode) +
                                         string.Format("Register Count: {0}\r\n", byteCount) +
                                         "Value: " + valueString + "\r\n" +
                                         string.Format("Message Count: {0}", messageCount),
                                           byteCount + " registers received!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (functionCode == 0x83)
                    {
                        // An exception code above 6 throws IndexOutOfRangeException, which the
                        // catch below reports as an error message.
                        MessageBox.Show(errorCodes[response[2]],
                                        "Receive Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Receive Unknown Data",
                                        "Receive Unknown Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception error)
                {
                    // Any failure in the transceive or in decoding ends here, a reply shorter than
                    // the offsets read included.
                    MessageBox.Show("Error: " + error.Message);
                }
            }
        }

        private void buttonWriteSingleReg_Click(object sender, EventArgs e)
        {
            if (serialParaInterface != null)
            {
                try
                {
                    // Register address and data both come from 0 to 65535 controls, so the
                    // conversions always fit.
                    byte[] response = serialParaInterface.Transceive_PelroroWriteSingleRegister(
                                                            Convert.ToUInt16(numericUpDownWriteSingleRegStart.Value),
                                                            Convert.ToUInt16(numericUpDownWriteSingleRegData.Value));

                    byte deviceAddress = response[0];
                    byte functionCode = response[1];
                    if (functionCode == 0x06)
                    {
                        // A success reply echoes the address at 2-3 and the value at 4-5, then the
                        // message count at 6-7; errors arrive as 0x86.
                        UInt16 registerAddress = BitConverter.ToUInt16(response, 2);
                        UInt16 value = BitConverter.ToUInt16(response, 4);
                        UInt16 messageCount = BitConverter.ToUInt16(response, 6);

                        MessageBox.Show("Response\r\n" + "-------------------------\r\n" +
                                        string.Format("Device Address: {0}\r\n", deviceAddress) +
                                        string.Format("Function Code: {0}\r\n", functionCode) +
                                        string.Format("Parameter: {0}\r\n", registerAddress) +
                                        string.Format("Value: {0}\r\n", value) +
                                        string.Format("Message Count: {0}", messageCount),
                                        "Parameter " + registerAddress + " written!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (functionCode == 0x86)
                    {
                        MessageBox.Show(errorCodes[response[2]],
                                        "Receive Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Receive Unknown Data",
                                        "Receive Unknown Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show("Error: " + error.Message);
                }
            }
        }

        private void buttonReadParameterSet_Click(object sender, EventArgs e)
        {
            if (serialParaInterface != null)
            {
                try
                {
                    byte[] response = serialParaInterface.Transceive_PelroroReadParameterSet(
                                                            Convert.ToUInt16(numericUpDownReadPrameterSetParaId.Value));

                    byte deviceAddress = response[0];
                    byte functionCode = response[1];
                    // Success layout: parameter id, value, maximum, minimum, default and step as
                    // 16-bit values from offset 2 to 13, unit at 14, access byte at 15, message
                    // count at 16-17; errors arrive as 0xC5.
                    if (functionCode == 0x45)
                    {
                        UInt16 paramId = BitConverter.ToUInt16(response, 2);
                        UInt16 value = BitConverter.ToUInt16(response, 4);
                        UInt16 maximum = BitConverter.ToUInt16(response, 6);
                        UInt16 mimimum = BitConverter.ToUInt16(response, 8);
                        UInt16 defaultValue = BitConverter.ToUInt16(response, 10);
                        UInt16 step = BitConverter.ToUInt16(response, 12);
                        // The unit byte indexes unitDescriptions; a value above 33 throws, and the
                        // catch below reports it.
                        byte unit = response[14];
                        // Holds four 2-bit access fields, lowest first; 0x1B gives RW, W, R and -
                        // for levels 1 to 4.
                        byte accessLvl = response[15];
                        UInt16 messageCount = BitConverter.ToUInt16(response, 16);

                        MessageBox.Show("Message\r\n" + "-------------------------\r\n" +
                                        string.Format("Device Address: {0}\r\n", deviceAddress) +
                                        string.Format("Function Code: {0}\r\n", functionCode) +
                                        string.Format("Parameter: {0}\r\n", paramId) +
                                        string.Format("Value: {0}\r\n", value) +
                                        string.Format("Max: {0}\r\n", maximum) +
                                        string.Format("Min: {0}\r\n", mimimum) +
                                        string.Format("Default: {0}\r\n", defaultValue) +
                                        string.Format("Step: {0}\r\n", step) +
                                        "--- Access Level ---\r\n" +
                                        "- 1 Controller/PLC: " + accessLevels[accessLvl & 0x03] + "\r\n" +
                                        "- 2 Testing/User.: " + accessLevels[(accessLvl >> 2) & 0x03] + "\r\n" +
                                        "- 3 Debug/Profess.: " + accessLevels[(accessLvl >> 4) & 0x03] + "\r\n" +
                                        "- 4 Not used/Viewer: " + accessLevels[(accessLvl >> 6) & 0x03] + "\r\n" +
                                        "Unit: " + unitDescriptions[unit] + "\r\n" +
                                        string.Format("Message Count: {0}", messageCount),
                                        "Receive parameter " + paramId + " set" + paramId, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (functionCode == 0xC5)
                    {
                        MessageBox.Show(errorCodes[response[2]],
                                        "Receive Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Receive Unknown Data",
                                        "Receive Unknown Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show("Error: " + error.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid when the start register changes, with one row per register and its
        /// address in the read-only ID column; start 10 with count 3 gives 10, 11, 12. Clearing the
        /// rows drops values typed before.
        /// </summary>
        private void numericUpDownWriteMultiReg_ValueChanged(object sender, EventArgs e)
        {
            int valueCount = (int)numericUpDownWriteMultipleRegCount.Value;

            dataGridViewWriteMulti.Rows.Clear();
            for (int i = 0; i < valueCount; i++)
            {
                int rowIndex = dataGridViewWriteMulti.Rows.Add();
                dataGridViewWriteMulti.Rows[rowIndex].Cells["ID"].Value = i + numericUpDownWriteMultiReg.Value;
            }

        }

        /// <summary>
        /// Same rebuild when the count changes; with the default count of 0 the grid stays empty.
        /// </summary>
        private void numericUpDownWriteMultipleRegCount_ValueChanged(object sender, EventArgs e)
        {
            int valueCount = (int)numericUpDownWriteMultipleRegCount.Value;

            dataGridViewWriteMulti.Rows.Clear();
            for (int i = 0; i < valueCount; i++)
            {
                int rowIndex = dataGridViewWriteMulti.Rows.Add();
                dataGridViewWriteMulti.Rows[rowIndex].Cells["ID"].Value = i + numericUpDownWriteMultiReg.Value;
            }
        }

        private void buttonWriteMultiReg_Click(object sender, EventArgs e)
        {
            // A count of 0 sends nothing.
            if (serialParaInterface != null && 
                (numericUpDownWriteMultipleRegCount.Value > 0))
            {
                try
                {
                    // Ziehe die Werte aus der DataGridView »Value«-Spalte
                    List<ushort> values = new List<ushort>();

                    foreach (DataGridViewRow row in dataGridViewWriteMulti.Rows)
                    {
                        if (!row.IsNewRow)  // Falls evtl. eine leere, neue Zeile vorhanden ist
                        {
                            object cellValue = row.Cells["Value"].Value;

                            // Falls null oder nicht konvertierbar => 0
                            if (cellValue != null && UInt16.TryParse(cellValue.ToString(), out ushort parsedVal))
                            {
                                values.Add(parsedVal);
                            }
                            else
                            {
                                // Empty or non-numeric cells and values outside 0 to 65535 are
                                // sent as 0, so there is one value per row, and the rows equal the
                                // count.
                                values.Add(0);
                            }
                        }
                    }

                    // Rufe die eigentliche Sende-Funktion auf
                    byte[] response = serialParaInterface.Transceive_PelroroWriteMultipletRegister(
                                                        Convert.ToUInt16(numericUpDownWriteMultiReg.Value),     // start address
                                                        Convert.ToByte(numericUpDownWriteMultipleRegCount.Value),    // number of registers
                                                        values.ToArray() // erstelltes ushort-Array
                                                    );

                    // Reply: start address at 2-3, register count at 4, message count at 5-6;
                    // errors arrive as 0x90.
                    byte deviceAddress = response[0];
                    byte functionCode = response[1];
                    
                    if (functionCode == 0x10)
                    {
                        UInt16 registerAddress = BitConverter.ToUInt16(response, 2);
                        byte count = response[4];
                        UInt16 messageCount = BitConverter.ToUInt16(response, 5);

                        // The range runs from the first to the last register written, so address
                        // 10 with count 3 shows 10 ... 12.
                        MessageBox.Show("Message\r\n" + "-------------------------\r\n" +
                                        string.Format("Device Address: {0}\r\n", deviceAddress) +
                                        string.Format("Function Code: {0}\r\n", functionCode) +
                                        string.Format("Parameter: {0} ... {1}\r\n", registerAddress, registerAddress + count - 1) +
                                        string.Format("Number of registers: {0}\r\n", count) +
                                        string.Format("Message Count: {0}", messageCount),
                                        count + " registers written!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (functionCode == 0x90)
                    {
                        MessageBox.Show(errorCodes[response[2]],
                                        "Receive Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Receive Unknown Data",
                                        "Receive Unknown Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show("Error: " + error.Message);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so PageUp and PageDown reach the form whichever
        /// control has focus; they act like holding OPEN or CLOSE and are ignored in relay mode.
        /// Auto-repeat only sets the same values again.
        /// </summary>
        private void PelroroControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (checkBoxUseInput.Checked == false)
            {
                if(e.KeyCode == Keys.PageUp) { 
                    buttonOpen.BackColor = Color.SteelBlue;
                    localUseId = 0x03;
                    localUseSubId = 0x0000;
                    pendingCmd = true;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    buttonClose.BackColor = Color.SteelBlue;
                    localUseId = 0x02;
                    localUseSubId = 0x0000;
                    pendingCmd = true;
                }
            }
        }

        /// <summary>
        /// Release always queues command 4 here, unlike the mouse handlers, which do so only
        /// outside Normal mode.
        /// </summary>
        private void PelroroControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (checkBoxUseInput.Checked == false)
            {
                if (e.KeyCode == Keys.PageUp)
                {
                    buttonOpen.BackColor = Color.WhiteSmoke;
                    localUseId = 0x04;
                    localUseSubId = 0x0000;
                    pendingCmd = true;
                }
                else if (e.KeyCode == Keys.PageDown)
                {
                    buttonClose.BackColor = Color.WhiteSmoke;
                    localUseId = 0x04;
                    localUseSubId = 0x0000;
                    pendingCmd = true;
                }
            }
        }

        /// <summary>
        /// The percentage is scaled by 100: the default 10 gives 1000, and the control's default
        /// maximum of 100 gives 10000, which fits UInt16. The fast reverse uses id 6.
        /// </summary>
        private void buttonReverseFast_Click(object sender, EventArgs e)
        {
            localUseId = 0x06;
            localUseSubId = Convert.ToUInt16(numericUpDownReverseDist.Value * 100);
            pendingCmd = true;
        }

        /// <summary>
        /// Same scaling as the fast reverse, with id 5.
        /// </summary>
        private void buttonReverseSlow_Click(object sender, EventArgs e)
        {
            localUseId = 0x05;
            localUseSubId = Convert.ToUInt16(numericUpDownReverseDist.Value * 100);
            pendingCmd = true;
        }

        private void buttonErrorReset_Click(object sender, EventArgs e)
        {
            // 0x30 is 48, the same id as the acknowledge entry in the command list.
            localUseId = 0x30;
            localUseSubId = 0x0000;
            pendingCmd = true;
        }

        private void buttonReZip_Click(object sender, EventArgs e)
        {
            // The zip distance uses the same scaling, so the default 20 % is sent as 2000, with id
            // 7.
            localUseId = 0x07;
            localUseSubId = Convert.ToUInt16(numericUpDownZipDist.Value * 100);
            pendingCmd = true;
        }

        // Async event handler:
        private async void checkBoxAutoCycle_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is async void so it can await the loop while the UI stays responsive;
            // continuations come back to the UI thread, the same thread on which the heartbeat
            // reads the command fields.
            if (checkBoxAutoCycle.Checked)
            {
                // Setup cancellation
                _cts = new CancellationTokenSource();

                // Optionally disable other controls
                SetControlsEnabled(false);

                // Cancelling makes Task.Delay throw OperationCanceledException, which is caught
                // below, so both a user uncheck and the Stop button end the await cleanly.
                try
                {
                    // Run the async cycle
                    await RunAutoCycleAsync(_cts.Token);
                }
                catch (OperationCanceledException)
                {
                    // Cycle was canceled – do partial cleanup if needed
                }
                finally
                {
                    // Always re-enable UI
                    SetControlsEnabled(true);
                    // Turn off the checkbox if not already unchecked
                    if (checkBoxAutoCycle.Checked) // in case it ended by itself
                    {
                        // Detaching the handler keeps this programmatic uncheck from reaching the
                        // else branch and queuing a second stop; this path runs when the Stop
                        // button cancelled the loop, because Stop leaves the box checked.
                        checkBoxAutoCycle.CheckedChanged -= checkBoxAutoCycle_CheckedChanged;
                        checkBoxAutoCycle.Checked = false;
                        checkBoxAutoCycle.CheckedChanged += checkBoxAutoCycle_CheckedChanged;
                    }
                }
            }
            else
            {
                // If unchecked by user => cancel the cycle
                StopAutoCycle();
            }
        }

        // The async cycle operation:
        private async Task RunAutoCycleAsync(CancellationToken token)
        {
            // The token is checked once per open and close pair; a cancel during a delay ends the
            // loop at once through the thrown exception.
            while (!token.IsCancellationRequested)
            {
                // 1) Press OPEN
                localUseId = 0x03;
                // Each step overwrites the pending command, so an open not yet acknowledged is
                // simply replaced by the next close.
                localUseSubId = 0x0000;
                pendingCmd = true;
                // The delay is given in seconds with one decimal, from 1 to 3600; the default open
                // delay of 5 s becomes 5000 ms.
                Console.WriteLine("OPEN");

                // Wait user-defined OPEN delay
                await Task.Delay(
                    (int)(numericUpDownOpenDelay.Value * 1000), token
                );

                // 2) Press CLOSE
                localUseId = 0x02;
                localUseSubId = 0x0000;
                pendingCmd = true;
                // The default close delay of 10 s becomes 10000 ms before the loop goes back to
                // OPEN.
                Console.WriteLine("CLOSE");
                // Wait user-defined CLOSE delay
                await Task.Delay(
                    (int)(numericUpDownCloseDelay.Value * 1000), token
                );

            }
        }

        /// <summary>
        /// Turns the delay inputs and the manual OPEN and CLOSE buttons off or on together while a
        /// cycle runs.
        /// </summary>
        private void SetControlsEnabled(bool enabled)
        {
            numericUpDownOpenDelay.Enabled = enabled;
            numericUpDownCloseDelay.Enabled = enabled;
            buttonOpen.Enabled = enabled;
            buttonClose.Enabled = enabled;
        }
        // If user unchecks
        private void StopAutoCycle()
        {
            // _cts is null until the first cycle starts, and cancelling a source that is already
            // cancelled has no effect; stop command 4 is queued either way.
            _cts?.Cancel();
            localUseId = 0x04;
            localUseSubId = 0x0000;
            pendingCmd = true;
        }
    } // PelroroControl class
} // namespace
