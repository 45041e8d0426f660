/*
 * Tests of the Pelroro plug-in: its PelroroControl window works against the emulated drive in
 * SerialParaInterface, which is registered with the host interface as device "RS485". The window's
 * periodic exchange with the drive (heartbeat) shows the door state and position in labels, and
 * the tests poll these with Ui.WaitFor while the message loop runs. Buttons and keys are held by
 * calling the protected mouse and key handlers through reflection, and register operations are
 * checked through the message boxes they show. Lost, reconnected and newly found devices are
 * simulated with the host interface. PelroroCrcTests compares Calculate with a bitwise CRC-16 that
 * uses polynomial 0x5935.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using HERMES.Interface;
using HERMES.PlugIn;
using Pelroro;
using Xunit;

namespace HERMES.Plugins.Tests
{
    /// <summary>
    /// Every test gets its own host interface and a new emulated drive, which starts as a closed
    /// door at 0%.
    /// </summary>
    public class PelroroTests : IDisposable
    {
        private HERMESParaInterface paraInterface = new HERMESParaInterface();
        private Device drive = new Device(Device.CommInterfaceType.RS485, new SerialParaInterface());
        private Form window;

        public PelroroTests()
        {
            // as the host: the RS485 device is there before the plug-in starts
            paraInterface.AddDevice("RS485", drive);
            // The plug-in object is not kept; its window is found through Application.OpenForms,
            // and Single fails if a previous test's window is still open.
            new PlugInPelroro().Initialize(paraInterface, null, new AvailablePlugins());
            window = Application.OpenForms.OfType<PelroroControl>().Single();
        }

        public void Dispose()
        {
            window.Close();
        }

        private T Get<T>(string name) where T : Control
        {
            return Ui.Find<T>(window, name);
        }

        private string State()
        {
            return Get<Label>("labelOpState").Text;
        }

        private string Position()
        {
            return Get<Label>("labelPosition").Text;
        }

        private float Percent()
        {
            // A label such as "37%" loses its percent sign and parses to 37.
            return float.Parse(Position().TrimEnd('%'));
        }

        private static void Raise(Control control, string handler, EventArgs e)
        {
            // OnMouseDown, OnMouseUp, OnKeyDown and OnKeyUp are protected members of Control, so
            // they are found with NonPublic binding and called with the one event argument.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// presses a button with the mouse until the window shows what is awaited, then releases it
        /// </summary>
        private void Hold(string button, Func<bool> awaited)
        {
            // A single left click at point (5, 5) with no wheel movement.
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Raise(Get<Button>(button), "OnMouseDown", mouse);
            Assert.True(Ui.WaitFor(awaited));
            Raise(Get<Button>(button), "OnMouseUp", mouse);
        }

        private string[] Go(string button)
        {
            // Returns null when the click shows no message box.
            return Ui.MessageBoxOf(() => Get<Button>(button).PerformClick());
        }

        private string[] ReadHoldingRegisters(int start, int count)
        {
            Get<NumericUpDown>("numericUpDownReadHoldingRegStart").Value = start;
            Get<NumericUpDown>("numericUpDownReadHoldingRegCount").Value = count;
            return Go("buttonReadHoldingReg");
        }

        private string[] WriteSingleRegister(int register, int value)
        {
            Get<NumericUpDown>("numericUpDownWriteSingleRegStart").Value = register;
            Get<NumericUpDown>("numericUpDownWriteSingleRegData").Value = value;
            return Go("buttonWriteSingleReg");
        }

        private static int MessageCount(string[] box)
        {
            // 15 is the length of "Message Count: ". For example, a text ending in "Message Count:
            // 17" parses to 17; the number must end the text.
            return int.Parse(box[1].Substring(box[1].LastIndexOf("Message Count: ") + 15));
        }

        [Fact]
        public void StartShowsClosedDoorFromHeartbeat()
        {
            Assert.True(window.Visible);
            Assert.True(Ui.WaitFor(() => State() == "Door Closed"));
            Assert.Equal("0%", Position());
        }

        [Fact]
        public void OpenDrivesDoorToOpen()
        {
            // The emulated drive reports ready (bit 0x8000) only while the control word it gets
            // carries 0x0800; checkBoxStatReady at the end is expected to show that bit.
            Get<CheckBox>("checkBoxPowerEnpo").Checked = true;
            Hold("buttonOpen", () => State() == "Opening");
            // The emulated drive moves 1% per exchange, so it takes 100 exchanges from 0% to Door
            // Open, within the default 10 s wait.
            Assert.True(Ui.WaitFor(() => Percent() >= 50));
            Assert.True(Ui.WaitFor(() => State() == "Door Open"));
            Assert.Equal("100%", Position());
            Assert.True(Get<CheckBox>("checkBoxStatReady").Checked);
        }

        [Fact]
        public void StopHaltsAndCloseDrivesDoorClosed()
        {
            // The Open button is held until 20%. After Stop the emulated drive no longer changes
            // its percentage, so the position must be the same 300 ms later.
            Hold("buttonOpen", () => Percent() >= 20);
            Get<Button>("buttonStop").PerformClick();
            Assert.True(Ui.WaitFor(() => State() == "Stop"));
            string stopped = Position();
            // The condition never holds, so this simply pumps the message loop for 300 ms.
            Ui.WaitFor(() => false, 300);
            Assert.Equal(stopped, Position());

            Hold("buttonClose", () => State() == "Closing");
            // The drive counts down from the stopped position by 1% per exchange, and at 0% it
            // turns into Door Closed.
            Assert.True(Ui.WaitFor(() => State() == "Door Closed"));
            Assert.Equal("0%", Position());
        }

        [Fact]
        public void DeadmanAndPageKeysStopOnRelease()
        {
            // In deadman mode the Stop button is disabled, and letting go of Open must stop the
            // door by itself.
            Get<RadioButton>("radioButtonModeDeadman").Checked = true;
            Assert.False(Get<Button>("buttonStop").Enabled);
            Hold("buttonOpen", () => Percent() >= 20);
            Assert.True(Ui.WaitFor(() => State() == "Stop"));

            // The key events are raised on the window itself: PageDown held closes the door, and
            // releasing it stops it.
            Raise(window, "OnKeyDown", new KeyEventArgs(Keys.PageDown));
            Assert.True(Ui.WaitFor(() => State() == "Closing"));
            Raise(window, "OnKeyUp", new KeyEventArgs(Keys.PageDown));
            Assert.True(Ui.WaitFor(() => State() == "Stop"));
        }

        [Fact]
        public void CommandFromListWithSubCommand()
        {
            ComboBox commands = Get<ComboBox>("comboBoxCmd");
            CheckBox pip1 = Get<CheckBox>("checkBoxStatPip1");
            // Command 38 switches pip1 in the emulated drive: subcommand 1 turns it on, 2 turns it
            // off, and any other value leaves it as it is.
            commands.SelectedItem = commands.Items.Cast<PelroroControl.commands>().Single(c => c.Value == 38);
            Get<NumericUpDown>("numericUpDownSubCmd").Value = 1;
            Get<Button>("buttonTransmitCmd").PerformClick();
            Assert.True(Ui.WaitFor(() => pip1.Checked));

            Get<NumericUpDown>("numericUpDownSubCmd").Value = 2;
            Get<Button>("buttonTransmitCmd").PerformClick();
            Assert.True(Ui.WaitFor(() => !pip1.Checked));
        }

        [Fact]
        public void ButtonCommandIsSentUntilAcknowledged()
        {
            // The emulated drive sets the acknowledge bit 0x4000 only in an exchange that carries
            // a command other than 0. It must be seen once and then vanish, which means later
            // exchanges carry no command again.
            CheckBox ack = Get<CheckBox>("checkBoxStatAck");
            Assert.True(Ui.WaitFor(() => State() == "Door Closed"));
            Assert.False(ack.Checked);
            Get<Button>("buttonErrorReset").PerformClick();
            Assert.True(Ui.WaitFor(() => ack.Checked));
            Assert.True(Ui.WaitFor(() => !ack.Checked));
        }

        [Fact]
        public void AutoCycleAlternatesAndStopsWhenUnchecked()
        {
            Get<NumericUpDown>("numericUpDownOpenDelay").Value = 1;
            Get<NumericUpDown>("numericUpDownCloseDelay").Value = 1;
            CheckBox cycle = Get<CheckBox>("checkBoxAutoCycle");
            cycle.Checked = true;
            Assert.True(Ui.WaitFor(() => State() == "Opening"));
            Assert.False(Get<Button>("buttonOpen").Enabled);
            Assert.True(Ui.WaitFor(() => State() == "Closing"));
            Assert.True(Ui.WaitFor(() => State() == "Opening"));

            cycle.Checked = false;
            // Unchecking auto-cycle must end in Stop and enable the Open button again.
            Assert.True(Ui.WaitFor(() => State() == "Stop" && Get<Button>("buttonOpen").Enabled));
        }

        [Fact]
        public void WriteSingleRegisterThenReadHoldingRegisters()
        {
            // Register 5 takes 1234. Reading two registers from 4 then gives "0, 1234", because
            // register 4 keeps its initial value 0.
            Assert.Equal("Parameter 5 written!", WriteSingleRegister(5, 1234)[0]);
            string[] box = ReadHoldingRegisters(4, 2);
            Assert.Equal("2 registers received!", box[0]);
            Assert.Contains("Value: 0, 1234\r\n", box[1]);
        }

        [Fact]
        public void WriteMultipleRegistersFromGrid()
        {
            Get<NumericUpDown>("numericUpDownWriteMultiReg").Value = 10;
            Get<NumericUpDown>("numericUpDownWriteMultipleRegCount").Value = 3;
            DataGridView grid = Get<DataGridView>("dataGridViewWriteMulti");
            // The ID column counts up from the start register: start 10 with count 3 gives 10, 11
            // and 12.
            Assert.Equal(new decimal[] { 10, 11, 12 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (decimal)r.Cells["ID"].Value));
            for (int i = 0; i < 3; i++)
            {
                grid.Rows[i].Cells["Value"].Value = (7 + i).ToString();
            }

            // The strings "7", "8" and "9" written into the Value cells must read back from
            // registers 10 to 12.
            Assert.Equal("3 registers written!", Go("buttonWriteMultiReg")[0]);
            Assert.Contains("Value: 7, 8, 9\r\n", ReadHoldingRegisters(10, 3)[1]);
        }

        [Fact]
        public void ReadParameterSetShowsValueLimitsUnitAndMessageCount()
        {
            // The emulated drive counts every exchange, heartbeats included, so the read comes at
            // least one count after the write. The bound of 20 leaves room for heartbeats in
            // between.
            int written = MessageCount(WriteSingleRegister(7, 42));
            Get<NumericUpDown>("numericUpDownReadPrameterSetParaId").Value = 7;
            string[] box = Go("buttonReadParameterSet");

            // Max 10000 and Min 0 are the emulated register's limits, and unit 0 is shown as
            // "keine".
            Assert.Contains("Parameter: 7\r\nValue: 42\r\nMax: 10000\r\nMin: 0\r\n", box[1]);
            Assert.Contains("Unit: keine\r\n", box[1]);
            Assert.InRange(MessageCount(box), written + 1, written + 20);
        }

        [Fact]
        public void WrongAddressAndValueAreReported()
        {
            // 99 + 2 = 101 is more than the drive's 100 registers, so the drive answers with an
            // illegal-address exception.
            Assert.Equal(new string[] { "Receive Error", "ILLEGAL DATA ADDRESS" }, ReadHoldingRegisters(99, 2));
            // 10001 is above the register maximum of 10000, so the drive answers with an
            // illegal-value exception.
            Assert.Equal(new string[] { "Receive Error", "ILLEGAL DATA VALUE" }, WriteSingleRegister(5, 10001));
        }

        [Fact]
        public void DeviceLostStopsHeartbeatReconnectAndFoundResumeIt()
        {
            Assert.True(Ui.WaitFor(() => State() == "Door Closed"));
            paraInterface.RemoveDevice("RS485");
            // The Open button is pressed and never released. While the device is removed no
            // exchange happens, so the state stays "Door Closed".
            Raise(Get<Button>("buttonOpen"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.WaitFor(() => false, 300);
            Assert.Equal("Door Closed", State());

            paraInterface.ReconnectDevice("RS485", drive);
            // Reconnecting the same drive resumes the heartbeat, and the Open button still held
            // down now drives the door.
            Assert.True(Ui.WaitFor(() => State() == "Opening"));

            paraInterface.RemoveDevice("RS485");
            string lost = Position();
            Ui.WaitFor(() => false, 300);
            Assert.Equal(lost, Position());

            // A newly found drive starts closed at 0%, and the window must show that.
            paraInterface.AddDevice("RS485", new Device(Device.CommInterfaceType.RS485, new SerialParaInterface()));
            Assert.True(Ui.WaitFor(() => State() == "Door Closed" && Position() == "0%"));
        }

        [Fact]
        public void SerialPortListAndConnectDisconnect()
        {
            ComboBox ports = Get<ComboBox>("comboBoxSerialPort");
            Button connect = Get<Button>("buttonConnectToCU");
            // The stub lists one "COM port (<name>)" entry for each serial port on the machine;
            // First fails if none is a /dev/tty port.
            string port = ports.Items.Cast<string>().First(p => p.StartsWith("COM port (/dev/tty"));
            // a port that was listed and is gone when Connect is pressed
            ports.SelectedIndex = ports.Items.Add("COM port (/dev/ttyGone)");
            string[] box = Ui.MessageBoxOf(() => connect.PerformClick());
            Assert.Equal("Connect", connect.Text);
            Assert.StartsWith("Error: ", box[1]);

            ports.SelectedItem = port;
            connect.PerformClick();
            // After a successful connect the port list is locked and external input can be
            // enabled; disconnecting below reverses both.
            Assert.Equal("Disconnect", connect.Text);
            Assert.False(ports.Enabled);
            Assert.True(Get<CheckBox>("checkBoxUseInput").Enabled);

            connect.PerformClick();
            Assert.Equal("Connect", connect.Text);
            Assert.True(ports.Enabled);
            Assert.False(Get<CheckBox>("checkBoxUseInput").Enabled);
        }

        [Fact]
        public void DriveFoundOrReconnectedDuringExternalControlStartsNoHeartbeat()
        {
            ComboBox ports = Get<ComboBox>("comboBoxSerialPort");
            ports.SelectedItem = ports.Items.Cast<string>().First(p => p.StartsWith("COM port (/dev/tty"));
            Get<Button>("buttonConnectToCU").PerformClick();
            Assert.True(Ui.WaitFor(() => State() == "Door Closed"));
            CheckBox external = Get<CheckBox>("checkBoxUseInput");
            external.Checked = true;

            SerialParaInterface opening = new SerialParaInterface();
            // Command 3 puts this drive into Opening at 1% before the plug-in gets it, so a
            // heartbeat would show "Opening" at once.
            opening.Transceive_PelroroTranceiveUniversalIO(3, 0, 0);
            paraInterface.ReconnectDevice("RS485", new Device(Device.CommInterfaceType.RS485, opening));
            paraInterface.AddDevice("RS485", new Device(Device.CommInterfaceType.RS485, opening));
            Ui.WaitFor(() => false, 300);
            // While external control is checked, neither the reconnect nor the new device may
            // restart the heartbeat, so the state stays "Door Closed".
            Assert.Equal("Door Closed", State());

            external.Checked = false;
            // Unchecking external control resumes the heartbeat, which now reads the opening
            // drive.
            Assert.True(Ui.WaitFor(() => State() == "Opening"));
        }
    }

    public class PelroroCrcTests
    {
        /// <summary>
        /// A CRC-16 computed most significant bit first, with start value 0 and no final XOR: each
        /// byte is XORed into the high byte, and eight shifts follow, each XORing in 0x5935 when
        /// the top bit was set.
        /// </summary>
        private static ushort Bitwise(byte[] data, int offset, int length)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x5935) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        [Fact]
        public void CalculateMatchesBitwiseCrc()
        {
            byte[] frame = { 0x01, 0x46, 0x03, 0x00, 0x00, 0x40, 0x01, 0xC8, 0x00, 0x00, 0x10, 0x27, 0x2A, 0xFF, 0x80 };
            Assert.Equal(Bitwise(frame, 0, 13), PelroroControl.Calculate(frame, 13));
            // From offset 4, 11 bytes end exactly at the 15th byte of the frame.
            Assert.Equal(Bitwise(frame, 4, 11), PelroroControl.Calculate(frame, 11, 4));
            // From offset 4, 12 bytes would reach a 16th byte that a 15-byte frame doesn't have,
            // so Calculate must throw.
            Assert.Throws<ArgumentException>(() => PelroroControl.Calculate(frame, 12, 4));
        }
    }
}
