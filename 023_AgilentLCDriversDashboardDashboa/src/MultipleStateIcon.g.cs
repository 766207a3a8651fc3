// The members a WPF build generates from ChangeStateButton.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    public partial class MultipleStateIcon : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.GraphicHostControl _GraphicHostControl;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.DashboardControlLib;component/changestatebutton.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this._GraphicHostControl = (Agilent.LCDrivers.Dashboard.DashboardControlLib.GraphicHostControl)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
