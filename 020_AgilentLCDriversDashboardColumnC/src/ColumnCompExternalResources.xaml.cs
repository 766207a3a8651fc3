/*
 * Code-behind for a WPF resource dictionary; its constructor calls InitializeComponent to load the
 * resources declared in the paired XAML.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    /// <summary>
    /// Interaction logic for ColumnCompExternalResources.xaml
    /// </summary>
    public partial class ColumnCompExternalResources : ResourceDictionary
    {
        public ColumnCompExternalResources()
        {
            InitializeComponent();
        }
    }
}
