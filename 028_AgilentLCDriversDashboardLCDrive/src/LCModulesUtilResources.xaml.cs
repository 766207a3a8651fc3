using System.Windows;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    public partial class LCModulesUtilResources : ResourceDictionary
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LCModulesUtilResources()
        {
            // Load the resources.
            this.InitializeComponent();
        }
    }
}
