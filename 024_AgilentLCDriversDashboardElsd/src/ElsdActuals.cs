/*
 * Holds two device readings, Temperature and Gain, as WPF dependency properties and keeps a "value
 * unit" display string for each. When either reading object is replaced, OnPropertyChanged moves
 * the PropertyChanged subscription from the old object to the new one. Later change notifications
 * from that object rebuild TemperatureDisplay or GainDisplay. Both display strings start empty.
 * They change only when a reading object raises PropertyChanged, not at the moment a new reading
 * object is assigned.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    public class ElsdActuals : DependencyObject
    {
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            if (e.Property == TemperatureProperty)
            {
                // Detaching from the replaced object stops a stale reading from overwriting the
                // display. A null old or new value has nothing to detach or attach, so it is
                // skipped. A non-null value that does not implement INotifyPropertyChanged would
                // fail the cast with InvalidCastException.
                if (e.OldValue != null)
                {
                    ((INotifyPropertyChanged) e.OldValue).PropertyChanged -= Temperature_PropertyChanged;
                }
                if (e.NewValue != null)
                {
                    ((INotifyPropertyChanged) e.NewValue).PropertyChanged += Temperature_PropertyChanged;
                }
            }

            // This is a separate if rather than an else branch, but each change event carries one
            // property, so at most one of the two blocks runs.
            if (e.Property == GainProperty)
            {
                if (e.OldValue != null)
                {
                    ((INotifyPropertyChanged) e.OldValue).PropertyChanged -= Gain_PropertyChanged;
                }
                if (e.NewValue != null)
                {
                    ((INotifyPropertyChanged) e.NewValue).PropertyChanged += Gain_PropertyChanged;
                }
            }

        }

        /// <summary>
        /// Reads the current Temperature property rather than the sender, so the text follows
        /// whatever object is assigned now. For example, Value 40 and Unit "C" give "40 C".
        /// </summary>
        private void Temperature_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TemperatureDisplay = String.Format("{0} {1}", Temperature.Value,
                                                      Temperature.Unit);
        }

        /// <summary>
        /// Same formatting as the temperature handler: Value 3 and Unit "x" give "3 x".
        /// </summary>
        private void Gain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            GainDisplay = String.Format("{0} {1}", Gain.Value,
                                                      Gain.Unit);
        }
        /// <summary>
        /// The default is null, so no handler is attached until a reading object is set.
        /// </summary>
        public static readonly DependencyProperty TemperatureProperty =
           DependencyProperty.Register("Temperature",
           typeof(ISimpleActual),
           typeof(ElsdActuals),
           new UIPropertyMetadata(null));
        
        public ISimpleActual Temperature
        {
            get
            {
                return (ISimpleActual)GetValue(TemperatureProperty);
            }
            set
            {
                SetValue(TemperatureProperty, value);
            }
        }
        
        /// <summary>
        /// Defaults to an empty string, so bindings show nothing until the first temperature
        /// notification arrives.
        /// </summary>
        public static readonly DependencyProperty TemperatureDisplayProperty =
         DependencyProperty.Register("TemperatureDisplay",
         typeof(string),
         typeof(ElsdActuals),
         new UIPropertyMetadata(string.Empty));

        public string TemperatureDisplay
        {
            get
            {
                return (string)GetValue(TemperatureDisplayProperty);
            }
            set
            {
                SetValue(TemperatureDisplayProperty, value);
            }
        }

        public static readonly DependencyProperty GainProperty =
         DependencyProperty.Register("Gain",
         typeof(ISimpleActual),
         typeof(ElsdActuals),
         new UIPropertyMetadata(null));
        public ISimpleActual Gain
        {
            get
            {
                return (ISimpleActual)GetValue(GainProperty);
            }
            set
            {
                SetValue(GainProperty, value);
            }
        }

        public static readonly DependencyProperty GainDisplayProperty =
         DependencyProperty.Register("GainDisplay",
         typeof(string),
         typeof(ElsdActuals),
         new UIPropertyMetadata(string.Empty));

        public string GainDisplay
        {
            get
            {
                return (string)GetValue(GainDisplayProperty);
            }
            set
            {
                SetValue(GainDisplayProperty, value);
            }
        }

    }
}
