// The members a WPF build generates from DeviceActionHost.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    public partial class DeviceActionHost : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.Grid winFormsHostGrid;
        internal System.Windows.Forms.Integration.WindowsFormsHost _winFormHost;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;component/deviceactionhost.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((DeviceActionHost)target).KeyDown += new System.Windows.Input.KeyEventHandler(this.Window_KeyDown);
                    return;
                case 2:
                    this.winFormsHostGrid = (System.Windows.Controls.Grid)target;
                    return;
                case 3:
                    this._winFormHost = (System.Windows.Forms.Integration.WindowsFormsHost)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
