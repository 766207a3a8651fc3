namespace Agilent.LCDrivers.Dashboard.ColumnComp {
    // Members a WPF build generates from ColumnCompControl.xaml (XAML is not compiled here; the .xaml ships beside).
    public partial class ColumnCompUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        internal System.Windows.Controls.Border _graphicsAreaBorder;

        internal System.Windows.Controls.Grid LayoutRoot;

        internal System.Windows.Controls.StackPanel _buttonsStack;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton switchThermostatToolbarButton;

        internal System.Windows.Controls.ContentControl _externalContactsIcon;

        internal System.Windows.Controls.Border _valveTagBorder;

        internal System.Windows.Controls.ToolTip _valveTagPopupDialogToolTip;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon valveControl;

        internal System.Windows.Controls.TextBlock _valvePositionText;

        internal System.Windows.Controls.Border _leftColumn;

        internal System.Windows.Controls.Border _leftColumnTag;

        internal System.Windows.Controls.Primitives.Popup _LeftColumnTagPopup;

        internal System.Windows.Controls.Border _rightColumn;

        internal System.Windows.Controls.Border _rightColumnTag;

        internal System.Windows.Controls.Primitives.Popup _RightColumnTagPopup;

        internal System.Windows.Controls.StackPanel spTTempRight;

        internal System.Windows.Controls.Border _actualsTableBorder;

        internal System.Windows.Controls.Label lbTempLeft;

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
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.ColumnComp;component/columncompcontrol.xaml", System.UriKind.Relative);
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
                this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
                return;
            case 3:
                this._buttonsStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 4:
                this.switchThermostatToolbarButton = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton)(target));
                return;
            case 5:
                this._externalContactsIcon = ((System.Windows.Controls.ContentControl)(target));
                return;
            case 6:
                this._valveTagBorder = ((System.Windows.Controls.Border)(target));
                return;
            case 7:
                this._valveTagPopupDialogToolTip = ((System.Windows.Controls.ToolTip)(target));
                return;
            case 8:
                this.valveControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 9:
                this._valvePositionText = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 10:
                this._leftColumn = ((System.Windows.Controls.Border)(target));
                return;
            case 11:
                this._leftColumnTag = ((System.Windows.Controls.Border)(target));
                return;
            case 12:
                this._LeftColumnTagPopup = ((System.Windows.Controls.Primitives.Popup)(target));
                return;
            case 13:
                this._rightColumn = ((System.Windows.Controls.Border)(target));
                return;
            case 14:
                this._rightColumnTag = ((System.Windows.Controls.Border)(target));
                return;
            case 15:
                this._RightColumnTagPopup = ((System.Windows.Controls.Primitives.Popup)(target));
                return;
            case 16:
                this.spTTempRight = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 17:
                this._actualsTableBorder = ((System.Windows.Controls.Border)(target));
                return;
            case 18:
                this.lbTempLeft = ((System.Windows.Controls.Label)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
