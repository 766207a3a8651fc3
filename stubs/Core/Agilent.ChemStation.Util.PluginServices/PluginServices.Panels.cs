// Stand-in for the services the core offers its plug-ins (continued): dock panels and tab pages of the plug-ins in the core's views, and the state of their menu items; the stand-in core shows neither views nor plug-in menus, so it takes them and keeps none.
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.PluginServices
{
    public partial class PluginServices
    {
        public void AddUIdockPanel(Panel panel, string title, string view)
        {
            panel.Text = title;
        }

        public void AddUIpage(TabPage page, string view)
        {
        }

        public void RemoveUIdockPanel(Panel panel)
        {
        }

        public void RemoveUIpage(TabPage page)
        {
        }

        /// <summary>Sets the state (enabled, checked, ...) of the menu item.</summary>
        public void MenuState(string menuPath, string item, string state)
        {
        }
    }
}
