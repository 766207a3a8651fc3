/*
 * Exposes three RID status actuals, optical unit temperature, recycling valve and purge valve, as
 * WPF dependency properties so UI elements can bind to each one by name. Each property is typed as
 * ISimpleActual and defaults to null. RidActualsCollection.Init assigns all three, and its Update
 * method then changes the contents of those objects rather than replacing them.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    internal class RidActuals : DependencyObject
    {
        #region DP OpticalUnitTemperature

        /// <summary>DP for OpticalUnitTemperature</summary>
        public static readonly DependencyProperty OpticalUnitTemperatureProperty =
            DependencyProperty.Register("OpticalUnitTemperature", typeof(ISimpleActual), typeof(RidActuals),
                                        new UIPropertyMetadata(null));

        /// <summary>Gets/sets the OpticalUnitTemperature of the RidActuals </summary>
        public ISimpleActual OpticalUnitTemperature
        {
            // Returns null until RidActualsCollection.Init has run, because the registered
            // metadata default is null.
            get { return (ISimpleActual)GetValue(OpticalUnitTemperatureProperty); }
            // SetValue must be called on the thread that created this DependencyObject, and it
            // notifies any bindings on the property.
            set { SetValue(OpticalUnitTemperatureProperty, value); }
        }

        #endregion

        #region DP Recycling

        /// <summary>DP for Recycling</summary>
        public static readonly DependencyProperty RecyclingProperty =
            DependencyProperty.Register("Recycling", typeof(ISimpleActual), typeof(RidActuals),
                                        new UIPropertyMetadata(null));

        /// <summary>Gets/sets the Recycling of the RidActuals </summary>
        public ISimpleActual Recycling
        {
            get { return (ISimpleActual)GetValue(RecyclingProperty); }
            set { SetValue(RecyclingProperty, value); }
        }

        #endregion

        #region DP Purging

        /// <summary>DP for Purging</summary>
        public static readonly DependencyProperty PurgingProperty =
            DependencyProperty.Register("Purging", typeof(ISimpleActual), typeof(RidActuals),
                                        new UIPropertyMetadata(null));

        /// <summary>Gets/sets the Purging of the RidActuals </summary>
        public ISimpleActual Purging
        {
            get { return (ISimpleActual)GetValue(PurgingProperty); }
            set { SetValue(PurgingProperty, value); }
        }

        #endregion
    }
}
