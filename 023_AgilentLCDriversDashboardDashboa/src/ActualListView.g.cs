// The members a WPF build generates from ActualListView.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    public partial class ActualListView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.ListView _actualsListView;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.DashboardControlLib;component/actuallistview.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this._actualsListView = (System.Windows.Controls.ListView)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
