using System.Windows.Forms;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    /// <summary>
    /// class for control on/off
    /// </summary>
    public partial class ControlOnOff : UserControl
    {
        /// <summary>
        /// class initialize
        /// </summary>
        public ControlOnOff()
        {
            // Without this call both properties return null.
            InitializeComponent();
        }

        /// <summary>
        /// Get UltraGroupBox
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox UltraGroupBoxControl
        {
            get
            {
                return this.ultraGroupBoxControl;
            }
        }

        /// <summary>
        /// Get UltraOptionSet
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetControl
        {
            get
            {
                // Items hold decimal values 0 and 1, so compare the selected value as a decimal,
                // not an int.
                return this.ultraOptionSetControl;
            }
        }
    }
}
