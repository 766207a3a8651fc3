// The members a WPF build generates from PumpValveClusterControl.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public partial class PumpValveClusterUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.StackPanel _BottlesStack;
        internal System.Windows.Controls.StackPanel _BottleAStack;
        internal System.Windows.Controls.Button _BottleA;
        internal System.Windows.Controls.TextBlock _compositionTextA;
        internal System.Windows.Controls.TextBlock _compositionTextAUnit;
        internal System.Windows.Controls.TextBlock _compositionTextB;
        internal System.Windows.Controls.TextBlock _compositionTextBUnit;
        internal System.Windows.Controls.StackPanel _buttonStack;
        internal global::Agilent.LCDrivers.Dashboard.DashboardControlLib.GraphicHostControl _emuleonIcon;
        internal System.Windows.Controls.StackPanel _actualsStack;
        internal System.Windows.Controls.StackPanel _FlowTextStackPanel;
        internal global::Agilent.LCDrivers.Dashboard.DashboardControlLib.ActualProgressBar _PressureProgressBar;
        internal System.Windows.Controls.StackPanel _valveStack;
        internal System.Windows.Controls.TextBlock _compositionTextC;
        internal System.Windows.Controls.TextBlock _compositionTextCUnit;
        internal System.Windows.Controls.TextBlock _compositionTextD;
        internal System.Windows.Controls.TextBlock _compositionTextDUnit;
        internal System.Windows.Controls.Border _actualsTableBorder;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.PumpValveCluster;component/pumpvalveclustercontrol.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this._BottlesStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 2:
                    this._BottleAStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 3:
                    this._BottleA = (System.Windows.Controls.Button)target;
                    return;
                case 4:
                    this._compositionTextA = (System.Windows.Controls.TextBlock)target;
                    return;
                case 5:
                    this._compositionTextAUnit = (System.Windows.Controls.TextBlock)target;
                    return;
                case 6:
                    this._compositionTextB = (System.Windows.Controls.TextBlock)target;
                    return;
                case 7:
                    this._compositionTextBUnit = (System.Windows.Controls.TextBlock)target;
                    return;
                case 8:
                    this._buttonStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 9:
                    this._emuleonIcon = (global::Agilent.LCDrivers.Dashboard.DashboardControlLib.GraphicHostControl)target;
                    return;
                case 10:
                    this._actualsStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 11:
                    this._FlowTextStackPanel = (System.Windows.Controls.StackPanel)target;
                    return;
                case 12:
                    this._PressureProgressBar = (global::Agilent.LCDrivers.Dashboard.DashboardControlLib.ActualProgressBar)target;
                    return;
                case 13:
                    this._valveStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 14:
                    this._compositionTextC = (System.Windows.Controls.TextBlock)target;
                    return;
                case 15:
                    this._compositionTextCUnit = (System.Windows.Controls.TextBlock)target;
                    return;
                case 16:
                    this._compositionTextD = (System.Windows.Controls.TextBlock)target;
                    return;
                case 17:
                    this._compositionTextDUnit = (System.Windows.Controls.TextBlock)target;
                    return;
                case 18:
                    this._actualsTableBorder = (System.Windows.Controls.Border)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
