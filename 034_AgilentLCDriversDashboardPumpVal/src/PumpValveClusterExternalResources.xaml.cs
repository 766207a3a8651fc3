/*
 * Code-behind for a XAML resource dictionary; the constructor loads its markup through
 * InitializeComponent.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public partial class PumpValveClusterExternalResources : ResourceDictionary
    {
        public PumpValveClusterExternalResources()
        {
            InitializeComponent();
        }
    }
}
