/*
 * A WPF user control whose code-behind only loads its XAML-declared layout.
 */
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    /// <summary>
    /// PumpValveClusterUI
    /// </summary>
    public partial class PumpValveClusterUI : UserControl
    {
        public PumpValveClusterUI()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
