// The members a WPF build generates from FractionCollectorExternalResources.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    public partial class FractionCollectorExternalResources : System.Windows.ResourceDictionary, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.FractionCollector;component/fractioncollectorexternalresources.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            this._contentLoaded = true;
        }
    }
}
