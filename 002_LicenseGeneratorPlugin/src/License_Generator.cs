/*
 * Implements a host plugin that reports fixed metadata and opens a license generator window.
 * Initialize turns each valid entry in Licenses into license details for the form. If none are
 * valid, it shows an error and raises PlugInClosed without showing the form. Otherwise the form is
 * initialized and shown, and closing it raises PlugInClosed. Licenses starts empty, so its entries
 * must be added before Initialize runs.
 */
using System;
using System.Collections.Generic;
using HERMES.Interface;
using System.Resources;
using HERMES.PlugIn;
using System.Windows.Forms;

namespace License_Generator
{
    public class PlugInLicenseGen : IPlugInInterface
    {
        #region HERMES_Interface
        private HERMESParaInterface ParaInterface;
        #endregion

        /// <summary>
        /// Built from Name in the constructor and returned as the base LicenseInformation type.
        /// </summary>
        private LicenseInformationPluginLicenseGen _LicenseInformation;
        /// <summary>
        /// Initialize reads this list, keeping only entries whose Valid flag is set.
        /// </summary>
        private List<PluginLicenseCode> _Licenses;

        public string Name
        {
            get { return "License Generator"; }
        }

        public string Description
        {
            get { return "Generates Licenses for PC-Tool"; }
        }

        public string Author
        {
            get { return "Example Systems Ltd"; }
        }

        public string Version
        {
            get { return version.VersionNumber(); }
        }

        public string CompileDate
        {
            get { return version.CompileDate(); }
        }

        public string GitHash
        {
            get { return version.GitHash(); }
        }

        /// <summary>
        /// Returning false reports to the host that only one instance of this plugin may run.
        /// </summary>
        public bool MultipleInstancesAllowed
        {
            get { return false;}
        }

        public LicenseInformation LicenseInformation
        {
            get { return _LicenseInformation; }
        }

        public List<PluginLicenseCode> Licenses
        {
            get { return _Licenses; }
        }

        public event EventHandler PlugInClosed;

        public PlugInLicenseGen()
        {
            _LicenseInformation = new LicenseInformationPluginLicenseGen(Name);
            _Licenses = new List<PluginLicenseCode>();
        }

        public object GetIcon()
        {
            return Properties.Resources.IconPlugIn;
        }

        /// <summary>
        /// Each valid code is deserialized into its own details object. OwnUsername is overwritten
        /// per valid code, so with two valid codes the form gets two entries and the second code's
        /// username.
        /// </summary>
        public void Initialize(HERMESParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection)
        {
            this.ParaInterface = Interface;
            
            FormLicense_Generator form = new FormLicense_Generator();
            form.FormClosed += form_FormClosed;
            foreach (PluginLicenseCode pluginCode in Licenses)
            {
                if (pluginCode.Valid)
                {
                    LicenseInformationPluginLicenseGen l = new LicenseInformationPluginLicenseGen(Name);
                    l.deserialize(pluginCode.pluginLicenseDetails);
                    form.OwnPluginLicenses.Add(l);
                    form.OwnUsername = pluginCode.Username;
                }
            }
            // With zero valid codes the form is never shown, so the host learns of the close only
            // from the event raised here.
            if (form.OwnPluginLicenses.Count < 1)
            {
                MessageBox.Show("You have no License to use this Plugin", "License Error");
                // The check skips raising the event when nothing has subscribed.
                if (PlugInClosed != null)
                {
                    PlugInClosed(this, new EventArgs());
                }
            }
            else
            {
                // Init must run before Show so the form has the host interface and plugin
                // collection when it appears.
                form.Init(ParaInterface, plugincollection);
                form.Show();
            }
        }

        /// <summary>
        /// Forwards the form's closing to the host as PlugInClosed.
        /// </summary>
        void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (PlugInClosed != null)
            {
                PlugInClosed(this, new EventArgs());
            }
        }

        public void Dispose()
        {
           
        }

        public void CloseRequest() 
        {
        }
        
        public void BringToFront()
        {
        }

        public List<DockFenster_info> DockWindows
        {
            get 
            {
                // A new empty list is returned on every read, so this plugin offers no dock
                // windows.
                return new List<DockFenster_info>();
            }
        }
    }

    /// <summary>
    /// Supplies the fixed strings returned by Version, CompileDate and GitHash.
    /// </summary>
    class version
    {
        public static String VersionNumber()
        {
            return "2.1.96";
        }
        public static String CompileDate()
        {
            return "01.07.2026 17:40:07";
        }
        public static String GitHash()
        {
            return "eb9ccb0b0dde6c42f08ebebf93f105c1e43cbb1f";
        }
    }

}
