// Stand-in for the docking contract of the main window that plug-ins use: panels docked in the navigation area.
using System.Windows.Forms;

namespace Agilent.ChemStation
{
    public interface IDockingControl
    {
        void AddDockPanel(Panel panel, string title);

        void RemoveDockPanel(Panel panel);

        void SetVisibility(Panel panel, bool visible);

        void SaveLayout(string fromView);

        void RestoreLayout(string fromView);
    }
}
