namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster {
    // Members a WPF build generates from ColumnCompCluster.xaml (XAML is not compiled here; the .xaml ships beside).
    public partial class ColumnCompClusterControlUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        internal System.Windows.Controls.StackPanel _buttonsStack;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton switchThermostatToolbarButton;

        internal System.Windows.Controls.StackPanel _ColumnTempStackPanel;

        internal System.Windows.Controls.TextBlock _selectedColumnId;

        internal System.Windows.Controls.Border _selectedColumn;

        internal System.Windows.Controls.Border _selectedColumnTag;

        internal System.Windows.Controls.StackPanel _temperatureStackPanel;

        internal System.Windows.Controls.TextBlock _LeftTempLabel;

        internal System.Windows.Controls.TextBlock _LeftRigthTempSeparatorLabel;

        internal System.Windows.Controls.TextBlock _RightTempLabel;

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
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.ColumnCompCluster;component/columncompcluster.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
                this._buttonsStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 2:
                this.switchThermostatToolbarButton = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.ToolBarButton)(target));
                return;
            case 3:
                this._ColumnTempStackPanel = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 4:
                this._selectedColumnId = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 5:
                this._selectedColumn = ((System.Windows.Controls.Border)(target));
                return;
            case 6:
                this._selectedColumnTag = ((System.Windows.Controls.Border)(target));
                return;
            case 7:
                this._temperatureStackPanel = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 8:
                this._LeftTempLabel = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 9:
                this._LeftRigthTempSeparatorLabel = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 10:
                this._RightTempLabel = ((System.Windows.Controls.TextBlock)(target));
                return;
            case 11:
                this._actualsTableBorder = ((System.Windows.Controls.Border)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
