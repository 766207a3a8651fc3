using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    /// <summary>
    /// Fills the editor's panel with the error that stopped a method from loading.
    /// </summary>
    internal class PanelMethodLoadError : UserControl
    {
        private readonly Label errorLabel;

        public PanelMethodLoadError()
        {
            errorLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.Red };
            Controls.Add(errorLabel);
        }

        public string Error
        {
            get { return errorLabel.Text; }
            set { errorLabel.Text = value; }
        }
    }
}
