using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using HERMES.Interface;
using HERMES.PlugIn;

namespace Pelroro
{
    /// <summary>
    /// HERMES-Plugin, das den Pelroro Steuerungsemulator (PelroroControl) startet
    /// </summary>
    public class PlugInPelroro : IPlugInInterface
    {
        private HERMESParaInterface ParaInterface;
        private PelroroControl PelroroForm;

        #region Public Properties
        /// <summary>
        /// Name des Plugins
        /// </summary>
        public string Name
        {
            get { return "Pelroro Steuerungsemulator"; }
        }

        /// <summary>
        /// Beschreibung des Plugins
        /// </summary>
        public string Description
        {
            get { return "Pelroro Steuerungsemulator PlugIn"; }
        }

        /// <summary>
        /// Autor des Plugins
        /// </summary>
        public string Author
        {
            get { return ""; }
        }

        /// <summary>
        /// Version des Plugins (aus der Assembly)
        /// </summary>
        public string Version
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Datum der Kompilierung
        /// </summary>
        public string CompileDate
        {
            get { return ""; }
        }

        /// <summary>
        /// Git-Commit-Hash
        /// </summary>
        public string GitHash
        {
            get { return ""; }
        }

        /// <summary>
        /// indicates whether more then one instance of the Plugin is allowed to exist
        /// </summary>
        public bool MultipleInstancesAllowed
        {
            get { return false; }
        }

        /// <summary>
        /// license informations, the Pluginhost will check these against allowed licenses
        /// </summary>
        public LicenseInformation LicenseInformation
        {
            get { return null; }
        }

        public List<PluginLicenseCode> Licenses
        {
            get { return null; }
        }
        #endregion

        public event EventHandler PlugInClosed;

        /// <summary>
        /// das Plugin liefert kein Icon
        /// </summary>
        public object GetIcon()
        {
            return null;
        }

        /// <summary>
        /// initialize the Plugin: oeffnet den Steuerungsemulator an der RS485-Schnittstelle von HERMES
        /// </summary>
        /// <param name="Interface">Zugriffsschnittstelle zum Hermes Programm</param>
        /// <param name="CmdHandler">Eventhandler um mit Interface Events zu senden</param>
        /// <param name="plugincollection">avaible Plugins</param>
        public void Initialize(HERMESParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection)
        {
            this.ParaInterface = Interface;
            this.PelroroForm = new PelroroControl();
            this.PelroroForm.FormClosed += new FormClosedEventHandler(form_FormClosed);
            this.PelroroForm.Show();
            this.PelroroForm.Init(ParaInterface);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (PlugInClosed != null) PlugInClosed(this, new EventArgs());
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// closes the plugin
        /// </summary>
        public void CloseRequest()
        {
        }

        /// <summary>
        /// bring all windows of the Plugin to front and restore (set to normal size) minimized or maximized windows
        /// </summary>
        public void BringToFront()
        {
            if (this.PelroroForm != null)
            {
                this.PelroroForm.WindowState = FormWindowState.Normal;
                this.PelroroForm.BringToFront();
            }
        }

        public List<DockFenster_info> DockWindows
        {
            get { return new List<DockFenster_info>(); }
        }
    }
}
