using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Interaction logic for PumpExternalResources.xaml
    /// </summary>
    public partial class PumpExternalResources : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PumpExternalResources"/> class.
        /// </summary>
        public PumpExternalResources()
        {
            // Loads the resources declared in the linked XAML; without this call the dictionary
            // stays empty.
            this.InitializeComponent();
        }
    }
}
