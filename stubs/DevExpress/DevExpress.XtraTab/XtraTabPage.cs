// Stand-in for the DevExpress tab page: a WinForms tab page.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }
}
