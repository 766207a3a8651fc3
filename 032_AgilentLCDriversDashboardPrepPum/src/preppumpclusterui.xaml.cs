namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PrepPumpClusterControl.xaml
    /// </summary>
    public partial class PrepPumpClusterUI : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PrepPumpClusterUI"/> class.
        /// </summary>
        public PrepPumpClusterUI()
        {
            // Named elements from the XAML, such as _actualsListView, are null until this runs.
            this.InitializeComponent();
        }
    }
}
