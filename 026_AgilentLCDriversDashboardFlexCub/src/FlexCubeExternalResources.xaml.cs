/*
 * Resource dictionary whose constructor loads the FlexCube view XAML; the _contentLoaded flag
 * makes any later InitializeComponent call return without loading again.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    /// <summary>
    /// The resource dictionary of the FlexCube status view.
    /// </summary>
    public partial class FlexCubeExternalResources : ResourceDictionary, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public FlexCubeExternalResources()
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
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.FlexCube;component/flexcubeexternalresources.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // No elements are wired up here; any id only marks the content as loaded.
            this._contentLoaded = true;
        }
    }
}
