using System.Collections.Generic;
using System.Windows.Forms;

using HERMES.Interface;
using HERMES.PlugIn;

namespace License_Generator
{
    /// <summary>
    /// Fenster des License Generators; es oeffnet sich nur hinter der Lizenzpruefung von PlugInLicenseGen
    /// </summary>
    public class FormLicense_Generator : Form
    {
        private HERMESParaInterface ParaInterface;
        private AvailablePlugins Plugins;

        /// <summary>
        /// die gueltigen Lizenzen des Benutzers fuer dieses Plugin
        /// </summary>
        public List<LicenseInformationPluginLicenseGen> OwnPluginLicenses = new List<LicenseInformationPluginLicenseGen>();

        /// <summary>
        /// Benutzer, fuer den die Lizenzen ausgestellt sind
        /// </summary>
        public string OwnUsername;

        /// <summary>
        /// uebernimmt die Zugriffsschnittstelle und die Plugins des Hosts
        /// </summary>
        public void Init(HERMESParaInterface Interface, AvailablePlugins plugincollection)
        {
            this.ParaInterface = Interface;
            this.Plugins = plugincollection;
        }
    }
}
