// Stand-in fuer das HERMES-Hostprogramm (das echte HERMES ist nicht erhaeltlich):
// laedt die als Argumente angegebenen Plugin-DLLs und zeigt einen Button je Plugin.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using HERMES.Interface;
using HERMES.PlugIn;

namespace HERMES
{
    /// <summary>
    /// Hauptfenster des Hosts: ein Button je geladenem Plugin
    /// </summary>
    public class HostForm : Form
    {
        private HERMESParaInterface ParaInterface;
        private AvailablePlugins Plugins;
        private List<IPlugInInterface> OpenPlugins = new List<IPlugInInterface>();

        /// <summary>
        /// erzeugt das Fenster mit den Buttons der Plugins
        /// </summary>
        /// <param name="paraInterface">Zugriffsschnittstelle, die die Plugins erhalten</param>
        /// <param name="plugins">die geladenen Plugins</param>
        public HostForm(HERMESParaInterface paraInterface, AvailablePlugins plugins)
        {
            this.ParaInterface = paraInterface;
            this.Plugins = plugins;
            this.Text = "HERMES";
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            foreach (IPlugInInterface p in plugins)
            {
                Button button = new Button();
                button.Text = p.Name;
                button.Size = new Size(150, 70);
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                Icon icon = p.GetIcon() as Icon;
                if (icon != null)
                {
                    button.Image = icon.ToBitmap();
                }
                button.Click += (s, e) => StartPlugin(p);
                p.PlugInClosed += (s, e) => OpenPlugins.Remove(p);
                panel.Controls.Add(button);
            }
            this.Controls.Add(panel);
        }

        /// <summary>
        /// startet ein Plugin oder holt es nach vorn, wenn es schon offen ist und nur einmal laufen darf
        /// </summary>
        private void StartPlugin(IPlugInInterface plugin)
        {
            if (OpenPlugins.Contains(plugin) && !plugin.MultipleInstancesAllowed)
            {
                plugin.BringToFront();
                return;
            }
            OpenPlugins.Add(plugin);
            // HERMES traegt hier die gueltigen Lizenzen des Benutzers in plugin.Licenses ein.
            // Dieser Stand-in hat keine Lizenzverwaltung: er traegt nie eine Lizenz ein.
            plugin.Initialize(ParaInterface, null, Plugins);
        }

        [STAThread]
        static void Main(string[] args)
        {
            HERMESParaInterface paraInterface = new HERMESParaInterface();
            // die RS485-Schnittstelle mit dem Antrieb ist vor dem Start der Plugins angeschlossen
            paraInterface.AddDevice("RS485", new Device(Device.CommInterfaceType.RS485, new SerialParaInterface()));
            AvailablePlugins plugins = new AvailablePlugins();
            foreach (string file in args)
            {
                foreach (Type type in Assembly.LoadFrom(file).GetTypes())
                {
                    if (typeof(IPlugInInterface).IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        plugins.Add((IPlugInInterface)Activator.CreateInstance(type));
                    }
                }
            }
            Application.EnableVisualStyles();
            Application.Run(new HostForm(paraInterface, plugins));
        }
    }
}
