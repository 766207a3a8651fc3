/*
 * Code-behind for a XAML resource dictionary; the constructor loads its resources through
 * InitializeComponent.
 */
using System.Windows;
namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    /// <summary>
    /// Interaction logic for PrepPumpClusterExternalResources.xaml
    /// </summary>
    public partial class PrepPumpClusterExternalResources : ResourceDictionary
    {
        public PrepPumpClusterExternalResources()
        {
            InitializeComponent();
        }
    }
}
