/*
 * Holds the pump's live readings and limits for data binding, each as a WPF dependency property.
 * Most readings are ISimpleActual objects supplied from outside. PressureWithLimits is the one
 * derived value and follows whichever object is currently in Pressure. When Pressure is replaced,
 * OnPropertyChanged moves the PropertyChanged subscription from the old object to the new one.
 * Each change that object raises then rebuilds the text from its Value and Unit.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System.ComponentModel;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public class PumpActuals : DependencyObject
    {
        /// <summary>
        /// Registered under the name Flow_DisplayValue, which differs from the Flow wrapper;
        /// PrimaryFlow is registered the same way as PrimaryFlow_DisplayValue.
        /// </summary>
        public static readonly DependencyProperty FlowProperty =
            DependencyProperty.Register(
                "Flow_DisplayValue",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(null));

        public static readonly DependencyProperty PrimaryFlowProperty =
            DependencyProperty.Register(
                "PrimaryFlow_DisplayValue",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(null));

        public static readonly DependencyProperty PressureProperty =
            DependencyProperty.Register(
                "Pressure",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Kept in step with Pressure by Pressure_PropertyChanged. Assigning a new Pressure object
        /// does not compute it at once, so it stays at its old text until that object first raises
        /// PropertyChanged.
        /// </summary>
        public static readonly DependencyProperty PressureWithLimitsProperty =
            DependencyProperty.Register(
                "PressureWithLimits",
                typeof(string),
                typeof(PumpActuals),
                new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// This default is one Actual&lt;double&gt; created at registration, and WPF shares a
        /// reference-type default among every PumpActuals that never sets the property. The same
        /// holds for Composition2 to Composition4.
        /// </summary>
        public static readonly DependencyProperty Composition1Property =
            DependencyProperty.Register(
                "Composition1",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(new Actual<double>()));

        public static readonly DependencyProperty Composition2Property =
            DependencyProperty.Register(
                "Composition2",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(new Actual<double>()));

        public static readonly DependencyProperty Composition3Property =
            DependencyProperty.Register(
                "Composition3",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(new Actual<double>()));

        public static readonly DependencyProperty Composition4Property =
            DependencyProperty.Register(
                "Composition4",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(new Actual<double>()));

        public static readonly DependencyProperty MaxPressureMethodLimitProperty =
            DependencyProperty.Register(
                "MaxPressureMethodLimit",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Unlike MaxPressureMethodLimit, this is a plain double with a default of 1.0 rather than
        /// an ISimpleActual.
        /// </summary>
        public static readonly DependencyProperty MaxPressureSystemLimitProperty =
            DependencyProperty.Register(
                "MaxPressureSystemLimit",
                typeof(double),
                typeof(PumpActuals),
                new UIPropertyMetadata(1.0));

        public static readonly DependencyProperty IsOperatingPressureFlowReductionOnProperty =
            DependencyProperty.Register(
                "IsOperatingPressureFlowReductionOn",
                typeof(bool),
                typeof(PumpActuals),
                new UIPropertyMetadata(false));

        public static readonly DependencyProperty EMPVDutyCycleProperty =
            DependencyProperty.Register(
                "EMPVDutyCycle",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(null));
        public static readonly DependencyProperty CapNanoPurgeStatusProperty =
            DependencyProperty.Register(
                "CapNanoPurgeStatus",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(null));
        public static readonly DependencyProperty PrepPurgeValveStatusProperty =
            DependencyProperty.Register(
                "PrepPurgeValveStatus",
                typeof(ISimpleActual),
                typeof(PumpActuals),
                new UIPropertyMetadata(null));

        /// <summary>
        /// Runs for each dependency property change on this object, but only Pressure is handled.
        /// Unsubscribing the old object stops a replaced pressure actual from updating the text and
        /// from holding this object through its handler list. Setting the same instance again
        /// raises no change, so the handler is never attached twice.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property == PressureProperty)
            {
                if (e.OldValue != null)
                {
                    (e.OldValue as ISimpleActual).PropertyChanged -= Pressure_PropertyChanged;
                }
                
                if (e.NewValue != null)
                {
                    (e.NewValue as ISimpleActual).PropertyChanged += Pressure_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Reads the current Pressure property, not sender, so only the object now in Pressure
        /// shapes the text. A null or empty value gives empty text. Otherwise value and unit are
        /// joined by one space, so a Value of "250.3" with a Unit of "bar" gives "250.3 bar".
        /// </summary>
        private void Pressure_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(Pressure.Value))
            {
                PressureWithLimits = string.Empty;
                return;
            }

            PressureWithLimits = string.Format(
                "{0} {1}",
                Pressure.Value,
                Pressure.Unit);
        }

        public ISimpleActual Flow
        {
            get { return (ISimpleActual)GetValue(FlowProperty); }
            set { SetValue(FlowProperty, value); }
        }

        public ISimpleActual PrimaryFlow
        {
            get { return (ISimpleActual)GetValue(PrimaryFlowProperty); }
            set { SetValue(PrimaryFlowProperty, value); }
        }

        /// <summary>
        /// Setting this by code or by binding both reach OnPropertyChanged, which moves the
        /// subscription that keeps PressureWithLimits current.
        /// </summary>
        public ISimpleActual Pressure
        {
            get { return (ISimpleActual)GetValue(PressureProperty); }
            set { SetValue(PressureProperty, value); }
        }

        /// <summary>
        /// Derived text; a value written here directly is overwritten the next time the current
        /// Pressure object raises PropertyChanged.
        /// </summary>
        public string PressureWithLimits
        {
            get { return (string)GetValue(PressureWithLimitsProperty); }
            set { SetValue(PressureWithLimitsProperty, value); }
        }

        public ISimpleActual Composition1
        {
            get { return (ISimpleActual)GetValue(Composition1Property); }
            set { SetValue(Composition1Property, value); }
        }

        public ISimpleActual Composition2
        {
            get { return (ISimpleActual)GetValue(Composition2Property); }
            set { SetValue(Composition2Property, value); }
        }

        public ISimpleActual Composition3
        {
            get { return (ISimpleActual)GetValue(Composition3Property); }
            set { SetValue(Composition3Property, value); }
        }

        public ISimpleActual Composition4
        {
            get { return (ISimpleActual)GetValue(Composition4Property); }
            set { SetValue(Composition4Property, value); }
        }

        public ISimpleActual MaxPressureMethodLimit
        {
            get { return (ISimpleActual)GetValue(MaxPressureMethodLimitProperty); }
            set { SetValue(MaxPressureMethodLimitProperty, value); }
        }

        public double MaxPressureSystemLimit
        {
            get { return (double)GetValue(MaxPressureSystemLimitProperty); }
            set { SetValue(MaxPressureSystemLimitProperty, value); }
        }

        public bool IsOperatingPressureFlowReductionOn
        {
            get { return (bool)GetValue(IsOperatingPressureFlowReductionOnProperty); }
            set { SetValue(IsOperatingPressureFlowReductionOnProperty, value); }
        }

        public ISimpleActual EMPVDutyCycle
        {
            get { return (ISimpleActual)GetValue(EMPVDutyCycleProperty); }
            set { SetValue(EMPVDutyCycleProperty, value); }
        }
        public ISimpleActual CapNanoPurgeStatus
        {
            get { return (ISimpleActual)GetValue(CapNanoPurgeStatusProperty); }
            set { SetValue(CapNanoPurgeStatusProperty, value); }
        }
        public ISimpleActual PrepPurgeValveStatus
        {
            get { return (ISimpleActual)GetValue(PrepPurgeValveStatusProperty); }
            set { SetValue(PrepPurgeValveStatusProperty, value); }
        }
    }
}
