// Stand-in for the Infragistics container of an explorer bar group's controls.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarContainerControl : Panel
    {
    }
}
