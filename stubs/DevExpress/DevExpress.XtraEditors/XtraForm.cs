// Stand-in for the DevExpress skinned form: a plain WinForms form.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
