using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using HERMES.Interface;
using HERMES.PlugIn;

namespace HERMES.BootETH
{
	/// <summary>
	/// ComboboxInem zur Auswahl der Ethernetschnittstelle
	/// </summary>
	public class ComboboxItem
	{
        public UnicastIPAddressInformation IPInfo;
        public NetworkInterface NetworkInterface;
		
		public ComboboxItem(UnicastIPAddressInformation IPinfo, NetworkInterface Networkinterface)
		{
			this.IPInfo = IPinfo;
			this.NetworkInterface = Networkinterface;
		}
		
		public override string ToString()
		{
			return this.IPInfo.Address.ToString() + " - " + this.NetworkInterface.Description.ToString();
		}
	}
		
	/// <summary>
	/// Description of PlugIn.
	/// </summary>
    public class PlugInBootETH : IPlugInInterface
	{
		private HERMESParaInterface ParaInterface;
        private ETH_FW_Upload BootETHForm;

        #region Public Properties
        /// <summary>
        /// Name des Plugins
        /// </summary>
        public string Name
        {
            get{ return "Bootloader";}
        }


        /// <summary>
        /// Beschreibung des Plugins
        /// </summary>
        public string Description
        {
            get{ return "Bootloader PlugIn";}
        }


        /// <summary>
        /// Autor des Plugins
        /// </summary>
        public string Author
        {
            get{ return "Teltevan GmbH"; }
        }


        /// <summary>
        /// Version des Plugins (automatisch aus Git-Tag generiert)
        /// </summary>
        public string Version
        {
            // The value comes from the generated version class.
            get{ return version.VersionNumber(); }
        }


        /// <summary>
        /// Datum der Kompilierung (automatisch generiert)
        /// </summary>
        public string CompileDate
        {
            get{ return version.CompileDate(); }
        }


        /// <summary>
        /// Git-Commit-Hash (automatisch generiert)
        /// </summary>
        public string GitHash
        {
            get{ return version.GitHash(); }
        }


        /// <summary>
        /// indicates whether more then one instance of the Plugin is allowed to exist 
        /// </summary>
        public bool MultipleInstancesAllowed
        {
            // This tells the host that it must not create a second instance.
            get{ return false;}
        }


        /// <summary>
        /// license informations, the Pluginhost will check these against allowed licenses
        /// </summary>
        public LicenseInformation LicenseInformation
        {
            get {return null;}
        }

        public List<PluginLicenseCode> Licenses
        {
            get {return null;}
        }
		
        #endregion


        #region Zugriffsverhalten
        public event System.EventHandler PlugInClosed;


        public PlugInBootETH()
        {
        }


        
        /// <summary>
        /// Liefert ein Icon für das Plugin zurück, zur Anzeige auf der Buttonleiste.
        /// </summary>
        /// <returns>
        /// ein Icon für das Plugin oder null wenn das Plugin kein Icon liefert
        /// </returns>
        public object GetIcon()
        {
            return global::HERMES.BootETH.Properties.Resources.IconPlugIn;
        }


        /// <summary>
        /// initialize the Plugin
        /// </summary>
        /// <param name="Interface">Zugriffsschnittstelle zum Hermes Programm</param>
        /// <param name="CmdHandler">Eventhandler um mit Interface Events zu senden</param>
        /// <param name="plugincollection">avaible Plugins</param>
        public void Initialize(HERMESParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection)
        {
            this.ParaInterface = Interface;
            this.BootETHForm = new ETH_FW_Upload();
            this.BootETHForm.FormClosed += new FormClosedEventHandler(form_FormClosed);
            // FormClosed is hooked before Show, so closing the window at any point raises
            // PlugInClosed. Init receives the host interface only after the form is visible.
            this.BootETHForm.Show();
            this.BootETHForm.Init(ParaInterface);
        }

        #region Eventhandler
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised only when the host has subscribed. The null check avoids a
            // NullReferenceException when nobody listens.
            if(PlugInClosed!=null) PlugInClosed( this, new EventArgs() );
        }
        #endregion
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
            // BootETHForm stays null until Initialize has run, so this call does nothing before
            // then.
            if (this.BootETHForm != null)
            {
                // The window is first restored to normal size, because BringToFront alone leaves a
                // minimized window minimized.
                this.BootETHForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.BootETHForm.BringToFront();
            }
        }


        public List<DockFenster_info> DockWindows
        {
            // This returns a new empty list on every call, because this plugin offers no dock
            // windows. Changes a caller makes to it have no effect.
            get { return new List<DockFenster_info>(); }
        }
        #endregion
	}
}
