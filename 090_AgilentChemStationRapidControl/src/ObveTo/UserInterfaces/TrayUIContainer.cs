using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Holds the tray user interfaces of several modules, one tab each in the order registered.
    /// A tray UI is loaded when LoadControls first sees it; registering a module instance again
    /// replaces its tray UI.
    /// </summary>
    internal class TrayUIContainer : RCUserControlBase
    {
        private readonly TabControl tabs;
        private readonly List<Entry> entries = new List<Entry>();

        private sealed class Entry
        {
            public string Caption;
            public IRCUserControl TrayUI;
            public string ModuleInstanceID;
            public TabPage Page;
        }

        public TrayUIContainer()
        {
            tabs = new TabControl { Dock = DockStyle.Fill };
            Controls.Add(tabs);
        }

        public void RegisterTrayUI(string caption, IRCUserControl trayUI, string moduleInstanceID)
        {
            var old = entries.Find(entry => entry.ModuleInstanceID == moduleInstanceID);
            if (old != null)
            {
                if (old.Page != null)
                {
                    old.TrayUI.UnloadHostedControl();
                    tabs.TabPages.Remove(old.Page);
                }
                entries.Remove(old);
            }
            entries.Add(new Entry { Caption = caption, TrayUI = trayUI, ModuleInstanceID = moduleInstanceID });
        }

        /// <summary>Loads the tray UIs not yet shown and adds their tabs.</summary>
        public void LoadControls()
        {
            foreach (var entry in entries)
            {
                if (entry.Page != null || entry.TrayUI == null)
                {
                    continue;
                }
                entry.TrayUI.LoadHostedControl();
                entry.Page = new TabPage(entry.Caption);
                var control = entry.TrayUI.Control;
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    entry.Page.Controls.Add(control);
                }
                tabs.TabPages.Add(entry.Page);
            }
        }
    }
}
