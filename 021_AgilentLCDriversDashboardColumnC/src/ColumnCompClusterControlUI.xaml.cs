/*
 * Code-behind for the cluster's WPF user control; its constructor only calls InitializeComponent,
 * which loads the layout defined in the matching XAML.
 */
using System.Windows.Controls;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using System.Windows;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster;
using Agilent.LCDrivers.Common;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
    /// <summary>
    /// Interaction logic for ColumnCompCluster.xaml
    /// </summary>
    public partial class ColumnCompClusterControlUI : UserControl
    {
        public ColumnCompClusterControlUI()
        {
            InitializeComponent();
        }
    }
}
