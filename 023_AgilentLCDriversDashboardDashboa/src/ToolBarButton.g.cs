// The members a WPF build generates from ToolBarButton.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    public partial class ToolBarButton : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.DashboardControlLib;component/toolbarbutton.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
            }
            this._contentLoaded = true;
        }
    }
}
