/*
 * Code-behind for a XAML resource dictionary; the constructor loads the markup-defined resources
 * through InitializeComponent.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    /// <summary>
    /// Interaction logic for VwdExternalResources.xaml
    /// </summary>
    public partial class VwdExternalResources : ResourceDictionary
    {
        public VwdExternalResources()
        {
            InitializeComponent();
        }
    }
}
