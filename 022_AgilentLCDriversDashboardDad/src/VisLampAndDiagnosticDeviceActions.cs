/*
 * Defines dashboard device actions for a DAD: switching the visible lamp on or off, and opening
 * the intensity or holmium diagnostic UIs. Each action returns a shared command and creates its
 * menu item. At initialization it sets its own visibility from the device capabilities, the
 * application diagnostics setting and, for the lamp actions, the live VISLampOn status. The two
 * lamp actions use opposite rules, so when the vis lamp is supported only the one that fits the
 * current lamp state is visible.
 */
namespace Agilent.LCDrivers.Dashboard.Dad
{
    using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
    using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
    using Agilent.LCDrivers.RapidControl.Dad.Actions;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
    using System.Windows;
    using Agilent.LCDrivers.Dad.BusinessObjects;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.ApplicationCustomization;
    using System.Windows.Input;
    using ICommand = System.Windows.Input.ICommand;

    public class SwitchVisLampOnDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return DadDeviceActions.SwitchVisLampOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchVisLampOnItem();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // Starts hidden. It stays hidden, and no status handler is attached, when the device
            // does not support a vis lamp.
            Visibility = Visibility.Collapsed;
            var cfg = ((DadConfigBO)configBo).Config;
            if (cfg.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                var status = (DadStatus)statusBo.Status;
                status.PropertyChanged += (s, e) =>
                {
                    // Only VISLampOn changes matter here; other status notifications are ignored.
                    if (e.PropertyName == "VISLampOn")
                        Visibility = UpdateVisibility(((DadStatus)s).VISLampOn);
                };
                // Applied once now, because the handler runs only on later changes.
                Visibility = UpdateVisibility(((DadStatus)statusBo.Status).VISLampOn);
            }
        }

        /// <summary>
        /// Visible only when the lamp is off, which is when switching it on makes sense: VISLampOn
        /// true gives Collapsed and false gives Visible.
        /// </summary>
        internal static Visibility UpdateVisibility(bool visLampOn)
        {
            return visLampOn ? Visibility.Collapsed : Visibility.Visible;
        }
    }

    public class SwitchVisLampOffDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return DadDeviceActions.SwitchVisLampOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchVisLampOffItem();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            Visibility = Visibility.Collapsed;
            var cfg = ((DadConfigBO)configBo).Config;
            if (cfg.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
            {
                var status = (DadStatus)statusBo.Status;
                status.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "VISLampOn")
                        Visibility = UpdateVisibility(((DadStatus)s).VISLampOn);
                };
                Visibility = UpdateVisibility(((DadStatus)statusBo.Status).VISLampOn);
            }
        }

        private static Visibility UpdateVisibility(bool visLampOn)
        {
            // Inverts the switch-on rule so that exactly one of the two lamp actions is visible:
            // VISLampOn true makes the switch-on action Collapsed, so this one becomes Visible.
            return SwitchVisLampOnDeviceAction.UpdateVisibility(visLampOn) == Visibility.Collapsed ? Visibility.Visible: Visibility.Collapsed;
        }

    }

    public class ShowDiagnosticUIIntensityTestDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return DadDeviceActions.ShowDiagnosticUIIntensityTestCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new DiagnosticUIItemIntensityTest();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            // Decided once at initialization from the application-wide diagnostics setting; this
            // method does not track later changes to that setting.
            if (!ApplicationCustomization.Settings.DiagnosticsEnabled)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                Visibility = Visibility.Visible;
            }
        }
    }

    public class ShowDiagnosticUIHolmiumTestDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return DadDeviceActions.ShowDiagnosticUIHolmiumTestCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new DiagnosticUIItemHolmiumTest();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            if (!ApplicationCustomization.Settings.DiagnosticsEnabled)
            {
                Visibility = Visibility.Collapsed;
            }
            else
            {
                // Needs both diagnostics enabled and holmium test support on the device; if either
                // is missing, the action is hidden.
                var cfg = ((DadConfigBO)configBo).Config;

                Visibility = cfg.DeviceCapability.SupportedDadCapabilities.IsHolmiumTestSupported ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
