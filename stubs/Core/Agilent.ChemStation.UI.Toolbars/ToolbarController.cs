// Stand-in for the toolbar controller of the core: keeps the bar managers of the main window by name.
using System.Collections;

namespace Agilent.ChemStation.UI.Toolbars
{
    public class ToolbarController
    {
        private static readonly ToolbarController instance = new ToolbarController();

        private ToolbarController()
        {
            BarManagers = new Hashtable();
        }

        public static ToolbarController GetController()
        {
            return instance;
        }

        public Hashtable BarManagers { get; private set; }

        public void SetBarManagers(Hashtable barManagers)
        {
            BarManagers = barManagers;
        }
    }
}
