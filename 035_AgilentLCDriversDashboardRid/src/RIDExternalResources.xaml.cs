namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Interaction logic for RIDExternalResources.xaml
    /// </summary>
    public partial class RidExternalResources {

        public RidExternalResources()
        {
            // Loads RIDExternalResources.xaml, whose dictionary declares no resources.
            InitializeComponent();
        }
    }
}
