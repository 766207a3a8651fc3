/*
 * Holds the pump's current readings as WPF dependency properties for binding: flow, pressure, four
 * composition channels and two pressure limits. PressureWithLimits is the one derived property.
 * When Pressure is assigned, the class subscribes to that object's PropertyChanged. From then on
 * every change notification rebuilds the text from the current Pressure value and unit. All other
 * properties are plain storage with registered defaults.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;
using System;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
  public class PumpActuals : DependencyObject
  {
    public ISimpleActual Flow
    {
      get { return (ISimpleActual)GetValue(FlowProperty); }
      set { SetValue(FlowProperty, value); }
    }

    public ISimpleActual Pressure
    {
      get { return (ISimpleActual)GetValue(PressureProperty); }
      set { SetValue(PressureProperty, value); }
    }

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

    /// <summary>
    /// Moves the handler from the old Pressure object to the new one, so only the current object
    /// drives PressureWithLimits. Without the unsubscribe, a replaced object would keep rewriting
    /// the text.
    /// </summary>
    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
      base.OnPropertyChanged(e);
      if (e.Property == PressureProperty)
      {
        if (e.OldValue != null)
        {
          ((ISimpleActual)e.OldValue).PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Pressure_PropertyChanged);
        }

        // Subscribing does not rebuild the text. PressureWithLimits keeps its old text until the
        // new object first raises PropertyChanged.
        if (e.NewValue != null)
        {
          ((ISimpleActual)e.NewValue).PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Pressure_PropertyChanged);
        }
      }
    }

    /// <summary>
    /// Reads the current Pressure, not the sender. Neither limit property is used in the text.
    /// </summary>
    private void Pressure_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // An empty or null value gives an empty string instead of a lone unit.
      if (String.IsNullOrEmpty(Pressure.Value))
      {
        PressureWithLimits = String.Empty;
        return;
      }

      // For example, Value "350.2" with Unit "bar" gives "350.2 bar".
      PressureWithLimits = String.Format("{0} {1}", Pressure.Value, Pressure.Unit);
    }

    public static readonly DependencyProperty FlowProperty =
        DependencyProperty.Register("Flow", typeof(ISimpleActual), typeof(PumpActuals), new UIPropertyMetadata(null));

    public static readonly DependencyProperty PressureProperty =
        DependencyProperty.Register("Pressure", typeof(ISimpleActual), typeof(PumpActuals), new UIPropertyMetadata(null));

    /// <summary>
    /// Starts empty, so nothing is shown before the first pressure notification.
    /// </summary>
    public static readonly DependencyProperty PressureWithLimitsProperty =
        DependencyProperty.Register("PressureWithLimits", typeof(string), typeof(PumpActuals), new UIPropertyMetadata(string.Empty));

    /// <summary>
    /// The Actual&lt;double&gt; created here is a single default value. Every PumpActuals object
    /// shares it until its own value is set.
    /// </summary>
    public static readonly DependencyProperty Composition1Property =
       DependencyProperty.Register("Composition1", typeof(ISimpleActual), typeof(PumpActuals), new UIPropertyMetadata(new Actual<double>()));

    public static readonly DependencyProperty Composition2Property =
        DependencyProperty.Register("Composition2", typeof(ISimpleActual), typeof(PumpActuals), new UIPropertyMetadata(new Actual<double>()));

    public static readonly DependencyProperty Composition3Property =
        DependencyProperty.Register("Composition3", typeof(ISimpleActual), typeof(PumpActuals), new UIPropertyMetadata(new Actual<double>()));

    public static readonly DependencyProperty Composition4Property =
        DependencyProperty.Register("Composition4", typeof(ISimpleActual), typeof(PumpActuals), new UIPropertyMetadata(new Actual<double>()));

    public static readonly DependencyProperty MaxPressureMethodLimitProperty =
        DependencyProperty.Register("MaxPressureMethodLimit", typeof(ISimpleActual), typeof(PumpActuals), new UIPropertyMetadata(null));

    /// <summary>
    /// Defaults to 1.0, not 0.
    /// </summary>
    public static readonly DependencyProperty MaxPressureSystemLimitProperty =
        DependencyProperty.Register("MaxPressureSystemLimit", typeof(double), typeof(PumpActuals), new UIPropertyMetadata(1.0));
  }
}
