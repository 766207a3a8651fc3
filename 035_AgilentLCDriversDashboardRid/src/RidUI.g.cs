namespace Agilent.LCDrivers.Dashboard.Rid {
    // Members a WPF build generates from RidControl.xaml (XAML is not compiled here; the .xaml ships beside).
    public partial class RidUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        internal System.Windows.Controls.Border _graphicsAreaBorder;

        internal System.Windows.Controls.StackPanel _buttonsStack;

        internal System.Windows.Controls.ContentControl _externalContactsIcon;

        internal System.Windows.Controls.ContentControl _balanceControl;

        internal System.Windows.Controls.TextBlock _OnSincePurge;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon _purgeToolBarButton;

        internal System.Windows.Controls.TextBlock _OnSinceValve;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon recycleToolbarButton;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton heaterTolbarButton;

        internal System.Windows.Controls.StackPanel _graphicsStack;

        internal System.Windows.Controls.ContentControl _lampControl;

        internal System.Windows.Controls.StackPanel _temperatureText;

        internal System.Windows.Controls.TextBlock _temperatureTextBlockValue;

        internal System.Windows.Controls.TextBlock _temperatureTextBlockUnit;

        internal System.Windows.Controls.Border _actualsTableBorder;

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.Rid;component/ridcontrol.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this._graphicsAreaBorder = ((System.Windows.Controls.Border)(target));
                return;
            case 2:
                this._buttonsStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 3:
                this._externalContactsIcon = ((System.Windows.Controls.ContentControl)(target));
                return;
            case 4:
                this._balanceControl = ((System.Windows.Controls.ContentControl)(target));
                return;
            case 5:
                this._OnSincePurge = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 6:
                this._purgeToolBarButton = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 7:
                this._OnSinceValve = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 8:
                this.recycleToolbarButton = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 9:
                this.heaterTolbarButton = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton)(target));
                return;
            case 10:
                this._graphicsStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 11:
                this._lampControl = ((System.Windows.Controls.ContentControl)(target));
                return;
            case 12:
                this._temperatureText = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 13:
                this._temperatureTextBlockValue = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 14:
                this._temperatureTextBlockUnit = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 15:
                this._actualsTableBorder = ((System.Windows.Controls.Border)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
