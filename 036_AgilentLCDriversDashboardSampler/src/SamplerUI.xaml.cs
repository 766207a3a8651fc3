using System.Windows;
using System.Windows.Controls;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    /// <summary>
    /// Interaction logic for SamplerUI
    /// </summary>
    public partial class SamplerUI : UserControl
    {
        /// <summary>
        /// Default Ctor
        /// </summary>
        public SamplerUI()
        {
            // Loads the XAML, so the named elements stay null until this has run.
            this.InitializeComponent();
        }
    }
}
