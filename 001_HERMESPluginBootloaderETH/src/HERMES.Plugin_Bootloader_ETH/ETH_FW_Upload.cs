using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using HERMES.Interface;

namespace HERMES.BootETH
{
    /// <summary>
    /// Fenster zum Hochladen einer Firmware-Datei per TFTP (RFC 1350) in den Ethernet-Bootloader eines Geraets
    /// </summary>
    public partial class ETH_FW_Upload : Form
    {
        private const int TftpPort = 69;
        private const int BlockSize = 512;
        private const int AnswerTimeout = 1000; // ms
        private const int Resends = 3;

        private HERMESParaInterface ParaInterface;

        /// <summary>
        /// Konstruktor, erzeugt das Fenster und fuellt die Liste der Netzwerkschnittstellen
        /// </summary>
        public ETH_FW_Upload()
        {
            InitializeComponent();
            fillInterfaceList();
        }

        /// <summary>
        /// uebernimmt die Zugriffsschnittstelle zum HERMES Programm
        /// </summary>
        /// <param name="Interface">Zugriffsschnittstelle zum Hermes Programm</param>
        public void Init(HERMESParaInterface Interface)
        {
            this.ParaInterface = Interface;
        }

        /// <summary>
        /// ein Eintrag je IPv4-Unicast-Adresse jeder Netzwerkschnittstelle dieses PCs
        /// </summary>
        private void fillInterfaceList()
        {
            comboBoxInterface.Items.Clear();
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ipInfo in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    if (ipInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        comboBoxInterface.Items.Add(new ComboboxItem(ipInfo, networkInterface));
                    }
                }
            }
            if (comboBoxInterface.Items.Count > 0)
            {
                comboBoxInterface.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Auswahl der Firmware-Datei, der Ordner wird fuer das naechste Mal gespeichert
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = Properties.Settings.Default.initialDir;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    textBoxFile.Text = dialog.FileName;
                    Properties.Settings.Default.initialDir = Path.GetDirectoryName(dialog.FileName);
                    Properties.Settings.Default.Save();
                }
            }
        }

        /// <summary>
        /// prueft die Eingaben und sendet die Datei im Hintergrund an den Bootloader
        /// </summary>
        private async void buttonUpload_Click(object sender, EventArgs e)
        {
            IPAddress deviceAddress;
            if (textBoxFile.Text == "")
            {
                labelStatus.Text = "No firmware file chosen";
                return;
            }
            if (!IPAddress.TryParse(textBoxIP.Text, out deviceAddress))
            {
                labelStatus.Text = "Invalid device IP address: " + textBoxIP.Text;
                return;
            }
            IPAddress localAddress = ((ComboboxItem)comboBoxInterface.SelectedItem).IPInfo.Address;
            string fileName = textBoxFile.Text;

            buttonUpload.Enabled = false;
            labelStatus.Text = "Uploading " + Path.GetFileName(fileName) + " ...";
            try
            {
                byte[] data = File.ReadAllBytes(fileName);
                progressBarUpload.Value = 0;
                progressBarUpload.Maximum = data.Length / BlockSize + 1;
                IProgress<int> progress = new Progress<int>(block => progressBarUpload.Value = block);
                await Task.Run(() => TftpUpload(localAddress, deviceAddress, Path.GetFileName(fileName), data, progress));
                labelStatus.Text = "Upload finished: " + data.Length + " bytes sent";
            }
            catch (Exception error)
            {
                labelStatus.Text = "Error: " + error.Message;
            }
            finally
            {
                buttonUpload.Enabled = true;
            }
        }

        /// <summary>
        /// TFTP-Schreibvorgang (Modus octet): Schreibanfrage, dann Datenbloecke zu 512 Byte, jeder vom Geraet quittiert
        /// </summary>
        /// <param name="localAddress">Adresse der gewaehlten Schnittstelle</param>
        /// <param name="deviceAddress">Adresse des Bootloaders</param>
        /// <param name="fileName">Dateiname fuer die Schreibanfrage</param>
        /// <param name="data">Inhalt der Datei</param>
        /// <param name="progress">erhaelt die Nummer jedes quittierten Blocks</param>
        private static void TftpUpload(IPAddress localAddress, IPAddress deviceAddress, string fileName, byte[] data, IProgress<int> progress)
        {
            using (UdpClient udp = new UdpClient(new IPEndPoint(localAddress, 0)))
            {
                udp.Client.ReceiveTimeout = AnswerTimeout;

                // Schreibanfrage: Opcode 2, Dateiname, 0, Modus, 0
                List<byte> packet = new List<byte> { 0, 2 };
                packet.AddRange(Encoding.ASCII.GetBytes(fileName));
                packet.Add(0);
                packet.AddRange(Encoding.ASCII.GetBytes("octet"));
                packet.Add(0);

                // der letzte Block ist kuerzer als 512 Byte (ggf. leer)
                int blockCount = data.Length / BlockSize + 1;
                IPEndPoint device = new IPEndPoint(deviceAddress, TftpPort);
                for (int block = 0; ; block++)
                {
                    // das Geraet antwortet von seinem eigenen Port, dorthin gehen die Datenbloecke
                    device = SendUntilAcknowledged(udp, packet.ToArray(), device, block);
                    progress.Report(block);
                    if (block == blockCount)
                    {
                        return;
                    }

                    // Datenblock: Opcode 3, Blocknummer, Daten
                    int offset = block * BlockSize;
                    packet = new List<byte> { 0, 3, (byte)((block + 1) >> 8), (byte)(block + 1) };
                    packet.AddRange(new ArraySegment<byte>(data, offset, Math.Min(BlockSize, data.Length - offset)));
                }
            }
        }

        /// <summary>
        /// sendet ein Paket, bis das Geraet den Block quittiert; wiederholt bei Zeitueberschreitung
        /// </summary>
        /// <returns>Absender der Quittung</returns>
        private static IPEndPoint SendUntilAcknowledged(UdpClient udp, byte[] packet, IPEndPoint device, int block)
        {
            for (int attempt = 0; attempt <= Resends; attempt++)
            {
                udp.Send(packet, packet.Length, device);
                try
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] answer = udp.Receive(ref sender);
                    // Fehler: Opcode 5, Fehlercode, Meldung, 0
                    if (answer.Length >= 4 && answer[1] == 5)
                    {
                        throw new IOException("device refused: " + Encoding.ASCII.GetString(answer, 4, answer.Length - 4).TrimEnd('\0'));
                    }
                    // Quittung: Opcode 4, Blocknummer
                    if (answer.Length >= 4 && answer[1] == 4 && answer[2] == (byte)(block >> 8) && answer[3] == (byte)block)
                    {
                        return sender;
                    }
                }
                catch (SocketException)
                {
                    // keine Antwort in der Zeit: erneut senden
                }
            }
            throw new IOException("no answer from device " + device.Address);
        }
    }
}
