// Stand-in for the services the core offers its plug-ins (continued): dock panels and tab pages of the plug-ins in the core's views, and the state of their menu items.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.PluginServices
{
    public partial class PluginServices
    {
        private readonly List<KeyValuePair<string, Control>> uiItems = new List<KeyValuePair<string, Control>>();
        private readonly Dictionary<string, string> menuStates = new Dictionary<string, string>();

        /// <summary>The dock panels and tab pages added so far, each with the view it belongs to.</summary>
        public IList<KeyValuePair<string, Control>> UIItems
        {
            get
            {
                lock (uiItems)
                {
                    return uiItems.ToArray();
                }
            }
        }

        public void AddUIdockPanel(Panel panel, string title, string view)
        {
            panel.Text = title;
            lock (uiItems)
            {
                uiItems.Add(new KeyValuePair<string, Control>(view, panel));
            }
        }

        public void AddUIpage(TabPage page, string view)
        {
            lock (uiItems)
            {
                uiItems.Add(new KeyValuePair<string, Control>(view, page));
            }
        }

        public void RemoveUIdockPanel(Panel panel)
        {
            lock (uiItems)
            {
                uiItems.RemoveAll(i => i.Value == panel);
            }
        }

        public void RemoveUIpage(TabPage page)
        {
            lock (uiItems)
            {
                uiItems.RemoveAll(i => i.Value == page);
            }
        }

        /// <summary>Sets the state (enabled, checked, ...) of the menu item.</summary>
        public void MenuState(string menuPath, string item, string state)
        {
            lock (menuStates)
            {
                menuStates[menuPath + "|" + item] = state;
            }
        }

        public string GetMenuState(string menuPath, string item)
        {
            lock (menuStates)
            {
                string state;
                return menuStates.TryGetValue(menuPath + "|" + item, out state) ? state : null;
            }
        }
    }
}
