/*
 * Tests of the License Generator plug-in without a running host. One test checks the icon and how
 * the license information reads a semicolon-separated list of name=value pairs into its fields.
 * The other checks that Initialize without a license shows an error box, raises PlugInClosed and
 * leaves no generator window open.
 */
using System;
using System.Windows.Forms;

using HERMES.Interface;
using HERMES.PlugIn;
using License_Generator;
using Xunit;

namespace HERMES.Plugins.Tests
{
    public class LicenseGeneratorTests
    {
        [Fact]
        public void IconAndLicenceInformation()
        {
            PlugInLicenseGen plugin = new PlugInLicenseGen();
            Assert.IsType<System.Drawing.Icon>(plugin.GetIcon());

            LicenseInformationPluginLicenseGen info = Assert.IsType<LicenseInformationPluginLicenseGen>(plugin.LicenseInformation);
            Assert.Equal("License Generator", info.PluginName);
            // The five numbers are all different, so the array comparison below shows it if two
            // integer keys land in the wrong fields.
            info.deserialize("restrictVendor=True;restrictVendorName=Teltevan GmbH;restrictDeviceID=True;DeviceID=42;" +
                             "maxUserLevelCPUID=3;maxUserlevelPassword=2;maxUserlevelWithout=1;maxValidity=365;allowLicenseGenerator=True");
            Assert.True(info.restrictVendor && info.restrictDeviceID && info.allowLicenseGenerator);
            Assert.Equal("Teltevan GmbH", info.restrictVendorName);
            Assert.Equal(new int[] { 42, 3, 2, 1, 365 },
                         new int[] { info.DeviceID, info.maxUserLevelCPUID, info.maxUserlevelPassword, info.maxUserlevelWithout, info.maxValidity });
        }

        [Fact]
        public void StartWithoutLicenseIsRefusedAndClosed()
        {
            PlugInLicenseGen plugin = new PlugInLicenseGen();
            bool closed = false;
            plugin.PlugInClosed += (s, e) => closed = true;

            // Initialize runs inside MessageBoxOf, so the modal error box is read and closed
            // instead of blocking the test.
            string[] box = Ui.MessageBoxOf(() => plugin.Initialize(new HERMESParaInterface(), null, new AvailablePlugins()));

            Assert.Equal(new string[] { "License Error", "You have no License to use this Plugin" }, box);
            Assert.True(closed);
            // Every open form is checked, so a generator window that was opened and left open
            // fails the test.
            foreach (Form form in Application.OpenForms)
            {
                Assert.IsNotType<FormLicense_Generator>(form);
            }
        }
    }
}
