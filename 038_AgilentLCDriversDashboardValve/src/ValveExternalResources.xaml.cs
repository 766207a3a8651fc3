/*
 * Loads the valve status view's resource dictionary from its packaged XAML when it is constructed;
 * the _contentLoaded flag lets InitializeComponent load only once, and Connect just sets that
 * flag.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Valve
{
    /// <summary>
    /// The resource dictionary of the valve status view.
    /// </summary>
    public partial class ValveExternalResources : ResourceDictionary, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public ValveExternalResources()
        {
            InitializeComponent();
        }

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.Valve;component/valveexternalresources.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            this._contentLoaded = true;
        }
    }
}
