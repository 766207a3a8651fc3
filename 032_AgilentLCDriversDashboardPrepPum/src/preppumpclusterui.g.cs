// The members a WPF build generates from preppumpclustercontrol.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    public partial class PrepPumpClusterUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.ItemsControl _bottleControl;
        internal System.Windows.Controls.StackPanel _buttonStack;
        internal System.Windows.Controls.StackPanel _actualsStack;
        internal System.Windows.Controls.StackPanel _FlowTextStackPanel;
        internal System.Windows.Controls.Border _actualsTableBorder;
        internal global::Agilent.LCDrivers.Dashboard.DashboardControlLib.AutoColumnSizeListView _actualsListView;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.PrepPumpCluster;component/preppumpclustercontrol.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this._bottleControl = (System.Windows.Controls.ItemsControl)target;
                    return;
                case 2:
                    this._buttonStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 3:
                    this._actualsStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 4:
                    this._FlowTextStackPanel = (System.Windows.Controls.StackPanel)target;
                    return;
                case 5:
                    this._actualsTableBorder = (System.Windows.Controls.Border)target;
                    return;
                case 6:
                    this._actualsListView = (global::Agilent.LCDrivers.Dashboard.DashboardControlLib.AutoColumnSizeListView)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
