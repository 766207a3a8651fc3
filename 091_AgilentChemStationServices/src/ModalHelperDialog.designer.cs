namespace Agilent.ChemStation.Services
{
	using System.Windows.Forms;

	internal partial class ModalHelperDialog : Form
	{
		public ModalHelperDialog()
		{
			InitializeComponent();
		}

	}
}
