// Stand-in fuer die Plugin-Schnittstelle des HERMES-Hostprogramms (das echte HERMES ist nicht erhaeltlich).
// Enthaelt nur die Typen und Member, die die Plugins verwenden.
using System;
using System.Collections.Generic;

using HERMES.Interface;

namespace HERMES.PlugIn
{
    /// <summary>
    /// Schnittstelle, die jedes HERMES-Plugin implementiert
    /// </summary>
    public interface IPlugInInterface
    {
        /// <summary>
        /// Name des Plugins (Beschriftung des Buttons im Host)
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Beschreibung des Plugins
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Autor des Plugins
        /// </summary>
        string Author { get; }

        /// <summary>
        /// Version des Plugins
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Datum der Kompilierung
        /// </summary>
        string CompileDate { get; }

        /// <summary>
        /// Git-Commit-Hash
        /// </summary>
        string GitHash { get; }

        /// <summary>
        /// indicates whether more then one instance of the Plugin is allowed to exist
        /// </summary>
        bool MultipleInstancesAllowed { get; }

        /// <summary>
        /// license informations, the Pluginhost will check these against allowed licenses (null: no license needed)
        /// </summary>
        LicenseInformation LicenseInformation { get; }

        /// <summary>
        /// the valid licenses of the user, filled by the Pluginhost before Initialize
        /// </summary>
        List<PluginLicenseCode> Licenses { get; }

        /// <summary>
        /// wird ausgeloest, wenn das Plugin geschlossen wurde
        /// </summary>
        event EventHandler PlugInClosed;

        /// <summary>
        /// Liefert ein Icon für das Plugin zurück, zur Anzeige auf der Buttonleiste.
        /// </summary>
        /// <returns>
        /// ein Icon für das Plugin oder null wenn das Plugin kein Icon liefert
        /// </returns>
        object GetIcon();

        /// <summary>
        /// initialize the Plugin
        /// </summary>
        /// <param name="Interface">Zugriffsschnittstelle zum Hermes Programm</param>
        /// <param name="CmdHandler">Eventhandler um mit Interface Events zu senden</param>
        /// <param name="plugincollection">avaible Plugins</param>
        void Initialize(HERMESParaInterface Interface, EventHandler CmdHandler, AvailablePlugins plugincollection);

        /// <summary>
        /// gibt die Ressourcen des Plugins frei
        /// </summary>
        void Dispose();

        /// <summary>
        /// closes the plugin
        /// </summary>
        void CloseRequest();

        /// <summary>
        /// bring all windows of the Plugin to front and restore (set to normal size) minimized or maximized windows
        /// </summary>
        void BringToFront();

        /// <summary>
        /// andockbare Fenster des Plugins
        /// </summary>
        List<DockFenster_info> DockWindows { get; }
    }

    /// <summary>
    /// Basisklasse der Lizenzinformationen eines Plugins
    /// </summary>
    public abstract class LicenseInformation
    {
    }

    /// <summary>
    /// Eine Lizenz eines Benutzers fuer ein Plugin
    /// </summary>
    public class PluginLicenseCode
    {
        /// <summary>
        /// die Lizenz wurde vom Host geprueft und ist gueltig
        /// </summary>
        public bool Valid;

        /// <summary>
        /// die Lizenzdetails (Einschraenkungen) des Plugins
        /// </summary>
        public string pluginLicenseDetails;

        /// <summary>
        /// Benutzer, fuer den die Lizenz ausgestellt ist
        /// </summary>
        public string Username;
    }

    /// <summary>
    /// die vom Host geladenen Plugins
    /// </summary>
    public class AvailablePlugins : List<IPlugInInterface>
    {
    }

    /// <summary>
    /// Beschreibung eines andockbaren Fensters
    /// </summary>
    public class DockFenster_info
    {
    }
}
