// The members a WPF build generates from ValveControl.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    public partial class ValveControl : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.Viewbox _valveWithTagViewBox;
        internal System.Windows.Controls.Canvas _valveWithTagBorder;
        internal System.Windows.Controls.Border _valveTagBorder;
        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.GraphicHostControl valveControl;
        internal System.Windows.Controls.TextBlock _valvePositionTextBlock;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.DashboardControlLib;component/valvecontrol.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((System.Windows.Controls.TextBlock)target).SizeChanged += new System.Windows.SizeChangedEventHandler(this._valvePositionTextBlock_SizeChanged);
                    return;
                case 2:
                    this._valveWithTagViewBox = (System.Windows.Controls.Viewbox)target;
                    return;
                case 3:
                    this._valveWithTagBorder = (System.Windows.Controls.Canvas)target;
                    return;
                case 4:
                    this._valveTagBorder = (System.Windows.Controls.Border)target;
                    return;
                case 5:
                    this.valveControl = (Agilent.LCDrivers.Dashboard.DashboardControlLib.GraphicHostControl)target;
                    return;
                case 6:
                    this._valvePositionTextBlock = (System.Windows.Controls.TextBlock)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
