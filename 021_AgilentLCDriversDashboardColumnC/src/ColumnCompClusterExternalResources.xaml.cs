/*
 * Constructor loads the companion XAML markup through the generated InitializeComponent.
 */
using System.Windows.Markup;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{
    public partial class ColumnCompClusterExternalResources
    {
        public ColumnCompClusterExternalResources()
        {
            InitializeComponent();
        }
    }
}
