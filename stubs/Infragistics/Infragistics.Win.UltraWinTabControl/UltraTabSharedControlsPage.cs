// Stand-in for the Infragistics page of controls shared by all tabs; the tab control keeps it apart from its pages.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabSharedControlsPage : Panel
    {
    }
}
