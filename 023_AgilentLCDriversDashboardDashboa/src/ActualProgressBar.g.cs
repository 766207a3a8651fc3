// The members a WPF build generates from ActualProgressBar.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    public partial class ActualProgressBar : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.Grid LayoutRoot;
        internal System.Windows.Controls.ProgressBar ProgressBar;
        internal System.Windows.Controls.Grid Layer;
        internal System.Windows.Shapes.Rectangle PeakMarker;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.DashboardControlLib;component/actualprogressbar.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((ActualProgressBar)target).Loaded += new System.Windows.RoutedEventHandler(this.this_Loaded);
                    return;
                case 2:
                    this.LayoutRoot = (System.Windows.Controls.Grid)target;
                    return;
                case 3:
                    this.ProgressBar = (System.Windows.Controls.ProgressBar)target;
                    return;
                case 4:
                    this.Layer = (System.Windows.Controls.Grid)target;
                    return;
                case 5:
                    this.PeakMarker = (System.Windows.Shapes.Rectangle)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
