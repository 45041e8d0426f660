using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using HERMES.BootETH;
using HERMES.Interface;
using HERMES.PlugIn;
using Xunit;

namespace HERMES.Plugins.Tests
{
    /// <summary>
    /// The window field is set in the constructor and closed in Dispose, so every test starts with
    /// exactly one upload window open.
    /// </summary>
    public class BootloaderTests : IDisposable
    {
        private PlugInBootETH plugin = new PlugInBootETH();
        private bool closed;
        private Form window;

        public BootloaderTests()
        {
            // The handler is attached before Initialize, so closed records a PlugInClosed raised
            // at any later point; InitializeOpensWindowAndClosingTellsHost checks it after closing
            // the window.
            plugin.PlugInClosed += (s, e) => closed = true;
            plugin.Initialize(new HERMESParaInterface(), null, new AvailablePlugins());
            // Single throws if no upload window or more than one is open, so this also fails when
            // an earlier test's window was left open.
            window = Application.OpenForms.OfType<ETH_FW_Upload>().Single();
        }

        public void Dispose()
        {
            window.Close();
        }

        private string Upload(string file, string address)
        {
            ComboBox interfaces = Ui.Find<ComboBox>(window, "comboBoxInterface");
            interfaces.SelectedItem = interfaces.Items.Cast<ComboboxItem>().First(i => i.IPInfo.Address.ToString() == "127.0.0.1");
            Ui.Find<TextBox>(window, "textBoxFile").Text = file;
            Ui.Find<TextBox>(window, "textBoxIP").Text = address;
            Label status = Ui.Find<Label>(window, "labelStatus");
            Button upload = Ui.Find<Button>(window, "buttonUpload");
            upload.PerformClick();
            // The message loop is pumped until the upload button is enabled again, for at most
            // 20000 ms, before the status is read; the label text at that moment is the result.
            Assert.True(Ui.WaitFor(() => upload.Enabled, 20000));
            return status.Text;
        }

        [Fact]
        public void InitializeOpensWindowAndClosingTellsHost()
        {
            Assert.True(window.Visible);
            window.Close();
            Assert.True(closed);
        }

        [Fact]
        public void InterfaceListHoldsLoopback()
        {
            ComboBox interfaces = Ui.Find<ComboBox>(window, "comboBoxInterface");
            Assert.Contains(interfaces.Items.Cast<ComboboxItem>(), i => i.ToString().StartsWith("127.0.0.1 - "));
        }

        [Fact]
        public void FileChoiceRemembersFolder()
        {
            // The "N" format gives 32 hex digits without dashes, so each run gets its own new
            // folder.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fw" + Guid.NewGuid().ToString("N"))).FullName;
            string file = Path.Combine(folder, "firmware.bin");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            Button browse = Ui.Find<Button>(window, "buttonBrowse");

            ChooseInDialog(browse, file);
            Assert.Equal(file, Ui.Find<TextBox>(window, "textBoxFile").Text);

            // The dialog is opened a second time and cancelled; its initial directory must be the
            // folder of the file chosen in the first round.
            Assert.Equal(folder, ChooseInDialog(browse, null));
        }

        /// <summary>
        /// Clicks the button, types the file name into the file dialog that opens and confirms it (or cancels with null).
        /// </summary>
        /// <returns>the initial directory of the dialog</returns>
        private static string ChooseInDialog(Button button, string file)
        {
            // Stays null if no file dialog was found before the click returned.
            string initialDirectory = null;
            // This is a Windows Forms timer, so Tick runs on the UI thread. It still fires while
            // PerformClick below is blocked in the modal dialog's message loop, which is how the
            // open dialog gets answered.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (form == null)
                {
                    return;
                }
                // Stopping first keeps a later tick from acting a second time on the same dialog
                // while it is closing.
                timer.Stop();
                // The FileDialog behind the form is read from the form's private field "owner";
                // its buttons and name box are then read from private fields of FileDialog.
                FileDialog dialog = (FileDialog)form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                initialDirectory = dialog.InitialDirectory;
                Func<string, Control> field = name => (Control)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                if (file == null)
                {
                    ((Button)field("cancelButton")).PerformClick();
                    return;
                }
                field("fileNameComboBox").Text = file;
                ((Button)field("openSaveButton")).PerformClick();
            };
            timer.Start();
            // This returns only after the dialog has been confirmed or cancelled by the tick
            // handler.
            button.PerformClick();
            timer.Dispose();
            return initialDirectory;
        }

        [Fact]
        public void UploadArrivesAtTftpServer()
        {
            string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tftp" + Guid.NewGuid().ToString("N"))).FullName;
            string firmware = Path.Combine(Path.GetTempPath(), "firmware" + Guid.NewGuid().ToString("N") + ".bin");
            // 5 * 512 + 123 = 2683 bytes: five full 512-byte TFTP blocks and one short block of
            // 123 bytes.
            byte[] data = new byte[5 * 512 + 123];
            // The fixed seed 7 gives the same firmware bytes on every run.
            new Random(7).NextBytes(data);
            File.WriteAllBytes(firmware, data);
            // The folder is opened to all users, so the server process can write the uploaded file
            // into it.
            Process.Start("chmod", "777 " + root).WaitForExit();
            Process server = Process.Start("in.tftpd", "-L -c -s " + root + " -a 127.0.0.1:69");
            try
            {
                string status = Upload(firmware, "127.0.0.1");

                Assert.Equal("Upload finished: " + data.Length + " bytes sent", status);
                // The server stores the upload under root with the local file's name, and its
                // content must equal the 2683 bytes sent.
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(root, Path.GetFileName(firmware))));
            }
            finally
            {
                // The server is killed in finally, so a failed assertion doesn't leave it holding
                // port 69 for later runs.
                server.Kill();
            }
        }

        [Fact]
        public void UploadMistakesAreReported()
        {
            // With an empty file name the upload must not start, so the progress bar stays at 0.
            Assert.Equal("No firmware file chosen", Upload("", "127.0.0.1"));
            Assert.Equal(0, Ui.Find<ProgressBar>(window, "progressBarUpload").Value);

            // GetTempFileName creates an empty file that exists, so the checks move on to the
            // address.
            string firmware = Path.GetTempFileName();
            // 256 is outside the 0 to 255 range of an IPv4 octet.
            Assert.Equal("Invalid device IP address: 127.0.0.256", Upload(firmware, "127.0.0.256"));
            Assert.Equal("Error: no answer from device 127.0.0.2", Upload(firmware, "127.0.0.2"));
        }
    }
}
