using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    /// <summary>
    /// Interaction logic for ElsdControl.xaml
    /// </summary>
    public partial class ElsdUI : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Shown through the StatusViewModel data template, so its bindings expect a
        /// StatusViewModel as DataContext.
        /// </summary>
        public ElsdUI()
        {
            InitializeComponent();
        }
    }
}
