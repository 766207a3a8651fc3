// The members a WPF build generates from SamplerControl.xaml (XAML is not compiled here).
namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public partial class SamplerUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.ContentControl _syringeControl;
        internal System.Windows.Controls.StackPanel _injectionVolumeStack;
        internal System.Windows.Controls.TextBlock _injectionVolumeUnitTextBlock;
        internal System.Windows.Controls.TextBlock _injectionVolumeTextBlock;
        internal System.Windows.Controls.StackPanel _vialStack;
        internal System.Windows.Controls.ContentControl vialControl;
        internal System.Windows.Controls.ToolTip ppTThTray2;
        internal System.Windows.Controls.TextBlock _injectionLocationTextBlock;
        internal System.Windows.Controls.StackPanel _buttonsStack;
        internal System.Windows.Controls.ContentControl _externalContactsIcon;
        internal System.Windows.Controls.ContentControl _injectionModeIcon;
        internal global::Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon _valveStateButton;
        internal global::Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton _flexcubeInstalledButton;
        internal global::Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton _thermostatStateButton;
        internal System.Windows.Controls.StackPanel _temperatureText;
        internal System.Windows.Controls.TextBlock _temperatureTextBlockName;
        internal System.Windows.Controls.TextBlock _temperatureTextBlockValue;
        internal System.Windows.Controls.TextBlock _temperatureTextBlockUnit;
        internal System.Windows.Controls.Border _actualsTableBorder;
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.Sampler;component/samplercontrol.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this._syringeControl = (System.Windows.Controls.ContentControl)target;
                    return;
                case 2:
                    this._injectionVolumeStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 3:
                    this._injectionVolumeUnitTextBlock = (System.Windows.Controls.TextBlock)target;
                    return;
                case 4:
                    this._injectionVolumeTextBlock = (System.Windows.Controls.TextBlock)target;
                    return;
                case 5:
                    this._vialStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 6:
                    this.vialControl = (System.Windows.Controls.ContentControl)target;
                    return;
                case 7:
                    this.ppTThTray2 = (System.Windows.Controls.ToolTip)target;
                    return;
                case 8:
                    this._injectionLocationTextBlock = (System.Windows.Controls.TextBlock)target;
                    return;
                case 9:
                    this._buttonsStack = (System.Windows.Controls.StackPanel)target;
                    return;
                case 10:
                    this._externalContactsIcon = (System.Windows.Controls.ContentControl)target;
                    return;
                case 11:
                    this._injectionModeIcon = (System.Windows.Controls.ContentControl)target;
                    return;
                case 12:
                    this._valveStateButton = (global::Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)target;
                    return;
                case 13:
                    this._flexcubeInstalledButton = (global::Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton)target;
                    return;
                case 14:
                    this._thermostatStateButton = (global::Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton)target;
                    return;
                case 15:
                    this._temperatureText = (System.Windows.Controls.StackPanel)target;
                    return;
                case 16:
                    this._temperatureTextBlockName = (System.Windows.Controls.TextBlock)target;
                    return;
                case 17:
                    this._temperatureTextBlockValue = (System.Windows.Controls.TextBlock)target;
                    return;
                case 18:
                    this._temperatureTextBlockUnit = (System.Windows.Controls.TextBlock)target;
                    return;
                case 19:
                    this._actualsTableBorder = (System.Windows.Controls.Border)target;
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
