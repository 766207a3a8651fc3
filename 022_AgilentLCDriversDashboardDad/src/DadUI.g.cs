namespace Agilent.LCDrivers.Dashboard.Dad {
    // Members a WPF build generates from DadControl.xaml (XAML is not compiled here; the .xaml ships beside).
    public partial class DadUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        internal System.Windows.Controls.Border _graphicsAreaBorder;

        internal System.Windows.Controls.StackPanel _textStack;

        internal System.Windows.Controls.StackPanel _buttonsStack;

        internal System.Windows.Controls.ContentControl _externalContactsIcon;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon balanceControl;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon visLampControl;

        internal System.Windows.Controls.Canvas _CellTagCanvas;

        internal System.Windows.Controls.Border _cell;

        internal System.Windows.Controls.Border _cellTag;

        internal System.Windows.Controls.ToolTip _cellTagPopupDialogToolTip;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon uvLampControl;

        internal System.Windows.Controls.ToolTip _lampTagPopupDialogToolTip1;

        internal System.Windows.Controls.StackPanel _graphicsStack;

        internal System.Windows.Controls.Border _actualsTableBorder;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.AutoColumnSizeListView _actualsListView;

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
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.Dad;component/dadcontrol.xaml", System.UriKind.Relative);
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
                this._textStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 3:
                this._buttonsStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 4:
                this._externalContactsIcon = ((System.Windows.Controls.ContentControl)(target));
                return;
            case 5:
                this.balanceControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 6:
                this.visLampControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 7:
                this._CellTagCanvas = ((System.Windows.Controls.Canvas)(target));
                return;
            case 8:
                this._cell = ((System.Windows.Controls.Border)(target));
                return;
            case 9:
                this._cellTag = ((System.Windows.Controls.Border)(target));
                return;
            case 10:
                this._cellTagPopupDialogToolTip = ((System.Windows.Controls.ToolTip)(target));
                return;
            case 11:
                this.uvLampControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 12:
                this._lampTagPopupDialogToolTip1 = ((System.Windows.Controls.ToolTip)(target));
                return;
            case 13:
                this._graphicsStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 14:
                this._actualsTableBorder = ((System.Windows.Controls.Border)(target));
                return;
            case 15:
                this._actualsListView = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.AutoColumnSizeListView)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
