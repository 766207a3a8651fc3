/*
 * Form that only builds its designer-defined controls when constructed.
 */
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.Dialogs
{
    public partial class FrmHyperion : Form
    {
        public FrmHyperion()
        {
            InitializeComponent();
        }
    }
}
