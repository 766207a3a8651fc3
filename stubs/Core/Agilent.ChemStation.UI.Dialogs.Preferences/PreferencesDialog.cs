// Stand-in for the preferences dialog of the core.
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.Dialogs.Preferences
{
    public class PreferencesDialog : Form
    {
        public PreferencesDialog()
        {
            Text = "Preferences";
        }
    }
}
