namespace Agilent.LCDrivers.Dashboard.Elsd {
    // Members a WPF build generates from ElsdControl.xaml (XAML is not compiled here; the .xaml ships beside).
    public partial class ElsdUI : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        internal System.Windows.Controls.Border _graphicsAreaBorder;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon _ElsdLampControl;

        internal System.Windows.Controls.StackPanel _buttonsStack;

        internal Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon _BalanceControl;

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
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.Elsd;component/elsdcontrol.xaml", System.UriKind.Relative);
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
                this._ElsdLampControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 3:
                this._buttonsStack = ((System.Windows.Controls.StackPanel)(target));
                return;
            case 4:
                this._BalanceControl = ((Agilent.LCDrivers.Dashboard.DashboardControlLib.MultipleStateIcon)(target));
                return;
            case 5:
                this._actualsTableBorder = ((System.Windows.Controls.Border)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
