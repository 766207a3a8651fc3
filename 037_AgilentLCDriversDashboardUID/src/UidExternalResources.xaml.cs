/*
 * Code-behind for a XAML resource dictionary; the constructor loads its resources through
 * InitializeComponent.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.UID
{
    /// <summary>
    /// Interaction logic for UidExternalResources.xaml
    /// </summary>
    public partial class UidExternalResources : ResourceDictionary
    {
        public UidExternalResources()
        {
            InitializeComponent();
        }
    }
}
