// Stand-in for the navigation table of the main window: a grid of the items of the current view.
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.NavigationTable
{
    public partial class NavigationTableComponent : UserControl
    {
        public const string OBJECTKEEPER_KEY = "NavigationTableComponent";

        public NavigationTableComponent()
        {
            Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(Grid);
        }

        public DataGridView Grid { get; private set; }

        public event DataLoadedEvent DataLoaded;

        /// <summary>Shows the rows and tells what was loaded.</summary>
        public void Load(string displayText, object dataSource)
        {
            Grid.DataSource = dataSource;
            var handler = DataLoaded;
            if (handler != null)
            {
                handler(this, new DataLoadedEventArg(displayText));
            }
        }
    }
}
