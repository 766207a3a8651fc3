/*
 * Builds the CE device's status view model and the gauge models for its electrical readings.
 * StatusViewModel owns one instance of each child view model for its whole life. From the base
 * class's hooks it casts the shared config and status objects to their CE types and hands them
 * down. Initialization configures four children, configuration updates reconfigure only cassette
 * and pressure, and each status update refreshes the electrical, cassette, pressure,
 * execution-step and vial children plus the actuals list. ElectricalSystemViewModel fans one
 * status object out to power, voltage and current gauges, whose shared base turns a limit record
 * into bindable maximums, display strings and a green, black or red limit colour.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;
using System;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.CE
{ 
    /// <summary>
    /// Passes the configuration and status objects unchanged to StatusViewModelBase; the rest
    /// supplies CE-specific actions and icon or feeds CE status into the child view models.
    /// </summary>
    class StatusViewModel : Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.StatusViewModelBase
    {
        public StatusViewModel(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo) :
            base(configBo, statusBo)
        {
        }

        /// <summary>
        /// Creates a fresh CEPlugInCommandSink on each call.
        /// </summary>
        protected override PlugInCommandSink CreateDeviceActions()
        {
            return new CEPlugInCommandSink();
        }

        /// <summary>
        /// Ignores the configuration argument and returns a new CEIcon on each call.
        /// </summary>
        protected override object GetDeviceIcon(IConfiguration configuration)
        {
            return new CEIcon();
        }

        public ActualsCollection Actuals
        {
            get { return mActuals; }
        }
        public CassetteControlViewModel CassetteControlViewModel
        {
            get { return mCassetteControlViewModel; }
        }
        public ElectricalSystemViewModel ElectricalSystemViewModel
        {
            get { return mElectricalValuesViewModel; }
        }
        public PressureViewModel PressureViewModel
        {
            get { return mPressureViewModel; }
        }

        public ExecutionStepsViewModel ExecutionStepsViewModel
        {
            get
            {
                return mExecutionStepsViewModel;
            }
        }
        public VialsViewModel VialsViewModel
        {
            get
            {
                return mVialViewModel;
            }
        }
        public SystemStateViewModel SystemStateViewModel
        {
            get
            {
                return mSystemStateViewModel;
            }
        }

        public ActionStateViewModel ActionStateViewModel
        {
            get
            {
                return mActionStateViewModel;
            }
        }
        /// <summary>
        /// Forwards subscriptions straight to the child ActionStateViewModel, so handlers live on
        /// that instance. Because its field is readonly, remove always detaches from the same
        /// object that add attached to.
        /// </summary>
        public event EventHandler<ActionChangedEventArgs> ActionChangedEvent
        {
            add
            {
                ActionStateViewModel.ActionChangedEvent += value;
            }
            remove
            {
                ActionStateViewModel.ActionChangedEvent -= value;
            }
        }
        /// <summary>
        /// Calls the base first, then configures the children. ConfigBO and StatusBO must really be
        /// CEConfigBO and CEStatusBO, or the casts throw InvalidCastException. SystemStateViewModel
        /// and ActionStateViewModel receive the status object's Status here and nowhere else in
        /// this class.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();

            CEConfigBO ceConfig = (CEConfigBO)ConfigBO;
            CassetteControlViewModel.Configure(ceConfig);
            PressureViewModel.Configure(ceConfig);
            SystemStateViewModel.Configure(ceConfig, ((CEStatusBO)StatusBO).Status);
            ActionStateViewModel.Configure(ceConfig, ((CEStatusBO)StatusBO).Status);
        }
        /// <summary>
        /// Only the cassette and pressure children are reconfigured; system state and action state
        /// keep what OnInitialized gave them.
        /// </summary>
        protected override void OnUpdateConfiguration()
        {
            base.OnUpdateConfiguration();

            CEConfigBO ceConfig = (CEConfigBO)ConfigBO;
            CassetteControlViewModel.Configure(ceConfig);
            PressureViewModel.Configure(ceConfig);
        }
        /// <summary>
        /// Refreshes every status-driven child from the same CEStatusBO after the base has run; the
        /// cast throws if StatusBO is not a CEStatusBO.
        /// </summary>
        protected override void OnUpdateStatus()
        {
            base.OnUpdateStatus();
            CEStatusBO ceStatus = (CEStatusBO)StatusBO;
            mElectricalValuesViewModel.Update(ceStatus);
            CassetteControlViewModel.Update(ceStatus);
            PressureViewModel.Update(ceStatus);
            ExecutionStepsViewModel.Update(ceStatus);
            VialsViewModel.Update(ceStatus);
            // An empty actuals collection is filled with Init; once it holds items, Update is used
            // instead. If Init leaves it empty, Init simply runs again on the next status update.
            if (mActuals.Count == 0)
            {
                mActuals.Init(ceStatus);
            }
            else
            {
                mActuals.Update(ceStatus);
            }
        }

        /// <summary>
        /// All child view models are created with the object and never replaced, so each public
        /// getter returns the same instance for the object's lifetime.
        /// </summary>
        private readonly ActualsCollection mActuals = new ActualsCollection();
        private readonly CassetteControlViewModel mCassetteControlViewModel = new CassetteControlViewModel();
        private readonly ElectricalSystemViewModel mElectricalValuesViewModel = new ElectricalSystemViewModel();
        private readonly PressureViewModel mPressureViewModel = new PressureViewModel();
        private readonly ExecutionStepsViewModel mExecutionStepsViewModel = new ExecutionStepsViewModel();
        private readonly VialsViewModel mVialViewModel = new VialsViewModel();
        private readonly SystemStateViewModel mSystemStateViewModel = new SystemStateViewModel();
        private readonly ActionStateViewModel mActionStateViewModel = new ActionStateViewModel();
    }

    /// <summary>
    /// Groups the three gauge models; Update passes one status object to power, voltage and current
    /// in that order, and the getters return the instances created with the object.
    /// </summary>
    internal class ElectricalSystemViewModel
    {
        public PowerViewModel PowerViewModel
        {
            get { return mPowerViewModel; }
        }
        public VoltageViewModel VoltageViewModel
        {
            get { return mVoltageViewModel; }
        }
        public CurrentViewModel CurrentViewModel
        {
            get { return mCurrentViewModel; }
        }
        internal void Update(CEStatusBO statusBo)
        {
            mPowerViewModel.Update(statusBo);
            mVoltageViewModel.Update(statusBo);
            mCurrentViewModel.Update(statusBo);
        }
        private  PowerViewModel mPowerViewModel = new PowerViewModel();
        private  VoltageViewModel mVoltageViewModel = new VoltageViewModel();
        private  CurrentViewModel mCurrentViewModel = new CurrentViewModel();
    }

    // Base class for all DependencyObjects for Actuals
    internal abstract class ElectricalValuesViewModel : DependencyObject
    {
        /// <summary>
        /// Dependency properties let WPF bindings see each change. SystemMaximum defaults to 1.0,
        /// the other numbers to 0.0, the strings to empty and LimitCheckColor to light grey until
        /// the first Update or SetOffline.
        /// </summary>
        public static readonly DependencyProperty ActualValueDisplayProperty = DependencyProperty.Register("ActualValueDisplay", typeof(string), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ActualValueProperty = DependencyProperty.Register("ActualValue", typeof(double), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty SystemMaximumDisplayProperty = DependencyProperty.Register("SystemMaximumDisplay", typeof(string), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(string.Empty));
        public static readonly  DependencyProperty SystemMaximumProperty = DependencyProperty.Register("SystemMaximum", typeof(double), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(1.0));
        public static readonly DependencyProperty MethodMaximumDisplayProperty = DependencyProperty.Register("MethodMaximumDisplay", typeof(string), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty MethodMaximumProperty = DependencyProperty.Register("MethodMaximum", typeof(double), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(0.0));
        public static readonly DependencyProperty SystemValuesUnitProperty = DependencyProperty.Register("SystemValuesUnit", typeof(string), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty MethodValuesUnitProperty = DependencyProperty.Register("MethodValuesUnit", typeof(string), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty ProgressBarTextProperty = DependencyProperty.Register("ProgressBarText", typeof(string), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty LimitCheckColorProperty = DependencyProperty.Register("LimitCheckColor", typeof(System.Windows.Media.Brush), typeof(ElectricalValuesViewModel), new UIPropertyMetadata(System.Windows.Media.Brushes.LightGray));

        public string ActualValueDisplay
        {
            get { return (string)GetValue(ActualValueDisplayProperty); }
            set { SetValue(ActualValueDisplayProperty, value); }
        }
        public double ActualValue
        {
            get { return (double)GetValue(ActualValueProperty); }
            set { SetValue(ActualValueProperty, value); }
        }
        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }
        public  string SystemMaximumDisplay
        {
            get { return (string)GetValue(SystemMaximumDisplayProperty); }
            set { SetValue(SystemMaximumDisplayProperty, value); }
        }
        public double SystemMaximum
        {
            get { return (double)GetValue(SystemMaximumProperty); }
            set { SetValue(SystemMaximumProperty, value); }
        }
        public string MethodMaximumDisplay
        {
            get { return (string)GetValue(MethodMaximumDisplayProperty); }
            set { SetValue(MethodMaximumDisplayProperty, value); }
        }
        public double MethodMaximum
        {
            get { return (double)GetValue(MethodMaximumProperty); }
            set { SetValue(MethodMaximumProperty, value); }
        }
        public string SystemValuesUnit
        {
            get { return (string)GetValue(SystemValuesUnitProperty); }
            set { SetValue(SystemValuesUnitProperty, value); }
        }
        public string MethodValuesUnit
        {
            get { return (string)GetValue(MethodValuesUnitProperty); }
            set { SetValue(MethodValuesUnitProperty, value); }
        }
        public string ProgressBarText
        {
            get { return (string)GetValue(ProgressBarTextProperty); }
            set { SetValue(ProgressBarTextProperty, value); }
        }
        public System.Windows.Media.Brush LimitCheckColor
        {
            get { return (System.Windows.Media.Brush)GetValue(LimitCheckColorProperty); }
            set { SetValue(LimitCheckColorProperty, value); }
        }

        internal abstract void Update(CEStatusBO statusBo);

        /// <summary>
        /// Copies one limit record into the gauge. Maximums and the actual value are stored as
        /// absolute values, so a negative reading compares by magnitude, while the display strings
        /// are formatted from the signed values. ProgressBarText reads: actual display, a
        /// backslash, method maximum display, then the value's unit.
        /// </summary>
        protected virtual void Update(LimitSetpointInfoType limits)
        {
            Minimum = 0.0;
            SystemMaximum = Math.Abs( limits.SystemLimit);
            SystemMaximumDisplay = limits.SystemLimit_FormatString.Format(limits.SystemLimit);
            SystemValuesUnit = limits.SystemLimit_Unit;
            MethodMaximum = Math.Abs( limits.MethodLimit); 
            MethodMaximumDisplay = limits.MethodLimit_FormatString.Format(limits.MethodLimit);
            MethodValuesUnit = limits.MethodLimit_Unit;
            ActualValue = Math.Abs(limits.Value);
            ActualValueDisplay = limits.Value_FormatString.Format(limits.Value);
            ProgressBarText = String.Format("{0}\\{1} {2}", ActualValueDisplay, MethodMaximumDisplay, limits.Value_Unit);
            // Colour bands sit around the method maximum, widened by the subclass offset. With
            // PowerViewModel's 0.05 and MethodMaximum 30: below 29.65 is green, from 29.65 up to
            // 30.35 is black, and 30.35 or more is red. With MethodMaximum 0 the green band is
            // empty, since ActualValue is never negative.
            double offset = GetLimitOffset();
            if (ActualValue < (0.99 * MethodMaximum - offset))
            {
                LimitCheckColor = System.Windows.Media.Brushes.Green;
            }
            else if (ActualValue < (1.01 * MethodMaximum + offset))
            {
                LimitCheckColor = System.Windows.Media.Brushes.Black;
            }
            else
            {
                LimitCheckColor = System.Windows.Media.Brushes.Red;
            }
        }
        /// <summary>
        /// Absolute widening of the colour bands, added on top of the 1% margin on each side.
        /// </summary>
        protected abstract double GetLimitOffset();

        /// <summary>
        /// Resets the numeric range and shows the NotAvailable text for the actual value and the
        /// method maximum. SystemMaximumDisplay, both units, ProgressBarText and LimitCheckColor
        /// keep whatever the last online update set.
        /// </summary>
        protected virtual void SetOffline()
        {
            SystemMaximum = 1.0;
            Minimum = 0.0;
            MethodMaximum = 0;
            ActualValue = 0;
            MethodMaximumDisplay = Properties.Resources.NotAvailable;
            ActualValueDisplay = Properties.Resources.NotAvailable;
        }
 }
    /// <summary>
    /// Power gauge: while online it reads PowerInfo, otherwise it goes offline; its colour bands
    /// widen by 0.05.
    /// </summary>
    internal class PowerViewModel : ElectricalValuesViewModel
    {
        internal override void Update(CEStatusBO statusBo)
        {
            if (statusBo.Status.ConnectionState == DeviceConnectionStates.Online)
            {
                Update(statusBo.Status.PowerInfo);
            }
            else
            {
                 SetOffline(); 
            }
        }
        protected override double GetLimitOffset()
        {
            return 0.05;
        }
    }
    internal class VoltageViewModel : ElectricalValuesViewModel
    {
        /// <summary>
        /// 1 when the last online voltage was zero or positive, -1 when negative. ActualValue holds
        /// only the magnitude, so this property and ActualValueDisplay are the only places the sign
        /// remains. Defaults to 1.
        /// </summary>
        public static readonly DependencyProperty PolarityTransformationParamProperty = DependencyProperty.Register("PolarityTransformationParam", typeof(double), typeof(VoltageViewModel), new UIPropertyMetadata(1.0));

        public double PolarityTransformationParam
        {
            get { return (double)GetValue(PolarityTransformationParamProperty); }
            set { SetValue(PolarityTransformationParamProperty, value); }
        }

        internal override void Update(CEStatusBO statusBo)
        {
            if (statusBo.Status.ConnectionState == DeviceConnectionStates.Online)
            {
                Update(statusBo.Status.VoltageInfo);
                // Zero counts as positive. Going offline does not touch this property, so it keeps
                // the last online polarity.
                if (statusBo.Status.VoltageInfo.Value >= 0)
                {
                    PolarityTransformationParam = 1;
                }
                else
                {
                    PolarityTransformationParam = -1;
                }
            }
            else
            {
                 SetOffline(); 
             }
        }
        /// <summary>
        /// Voltage bands widen by 0.1: with MethodMaximum 10, readings below 9.8 are green, below
        /// 10.2 black, and from 10.2 red.
        /// </summary>
        protected override double GetLimitOffset()
        {
            return 0.1;
        }
    }
}
