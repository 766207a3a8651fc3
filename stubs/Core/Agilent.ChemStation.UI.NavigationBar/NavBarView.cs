// Stand-in for the navigation bar of the main window: a list of the core's views.
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.NavigationBar
{
    public class NavBarView : UserControl
    {
        public NavBarView()
        {
            Views = new ListBox { Dock = DockStyle.Fill };
            Controls.Add(Views);
        }

        internal ListBox Views { get; private set; }
    }
}
