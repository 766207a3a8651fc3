/*
 * Holds two visibility flags as WPF dependency properties so dashboard views can bind to them; the
 * actuals collection sets both flags each time it initializes.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.ColumnComp
{
    internal class SingleColumnCompActuals : DependencyObject
    {
        public Visibility RightTemperatureVisibility
        {
            get { return (Visibility)GetValue(RightTemperatureVisibilityProperty); }
            set { SetValue(RightTemperatureVisibilityProperty, value); }
        }

        /// <summary>
        /// Registered under the same name as the CLR wrapper, which bindings rely on; the Visible
        /// default applies only until a value is set.
        /// </summary>
        public static readonly DependencyProperty RightTemperatureVisibilityProperty =
            DependencyProperty.Register("RightTemperatureVisibility", typeof(Visibility), typeof(SingleColumnCompActuals),
            new UIPropertyMetadata(Visibility.Visible));

        public Visibility ValvePositionVisibility
        {
            get { return (Visibility)GetValue(ValvePositionVisibilityProperty); }
            set { SetValue(ValvePositionVisibilityProperty, value); }
        }
        public static readonly DependencyProperty ValvePositionVisibilityProperty =
            DependencyProperty.Register("ValvePositionVisibility", typeof(Visibility), typeof(SingleColumnCompActuals),
            new UIPropertyMetadata(Visibility.Visible));
    }
}
