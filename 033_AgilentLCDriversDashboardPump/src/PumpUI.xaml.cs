using System.Windows;
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Interaction logic for PumpControl.xaml
    /// </summary>
    public partial class PumpUI : UserControl
    {
        public PumpUI()
        {
            // Loads the XAML; the named elements are null until this runs.
            this.InitializeComponent();
        }
    }
}
