// Stand-in for the Infragistics panel inside an expandable group box.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }
}
