/*
 * Holds the sampler's dashboard readings as WPF dependency properties, so views bound to them are
 * refreshed whenever a value is replaced through a setter. Most properties carry an ISimpleActual.
 * SamplerActualsCollection builds concrete Actual<double> or Actual<string> objects, assigns them
 * here in its Init, and casts them back to those types in Update to write new readings. Two plain
 * string properties carry tooltip texts. Every wrapper property only forwards to GetValue and
 * SetValue, so all state lives in the instance's dependency property store.
 */
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    /// <summary>
    /// Deriving from DependencyObject is what lets the static registrations below keep values per
    /// instance; as with any DependencyObject, an instance is bound to the thread that created it.
    /// </summary>
    public class SamplerActuals : DependencyObject
    {
        /// <summary>
        /// Each registration's default object is created once, when the type is initialised, so
        /// until a setter runs, every SamplerActuals instance reads that same default Actual
        /// through GetValue.
        /// </summary>
        public static readonly DependencyProperty VialLocationGraphicProperty = DependencyProperty.Register(@"VialLocationGraphic", typeof(ISimpleActual),
                                                                                                             typeof(SamplerActuals), new UIPropertyMetadata(new Actual<string>()));
        /// <summary>
        /// Registered as string rather than ISimpleActual; its empty-string default is what a bound
        /// tooltip shows until SamplerActualsCollection.Init assigns the resource text.
        /// </summary>
        public static readonly DependencyProperty LocationToolTipProperty = DependencyProperty.Register(@"LocationToolTip", typeof(string),
                                                                                                             typeof(SamplerActuals), new UIPropertyMetadata(string.Empty));
        /// <summary>
        /// The default's generic argument matches the type Init later assigns (Actual&lt;double&gt;
        /// for volumes and temperature, Actual&lt;string&gt; for locations, modes and states), so a
        /// cast to that concrete type also succeeds on a property that was never set.
        /// </summary>
        public static readonly DependencyProperty InjectionVolumeGraphicProperty = DependencyProperty.Register(@"InjectionVolumeGraphic", typeof(ISimpleActual),
                                                                                                                          typeof(SamplerActuals), new UIPropertyMetadata(new Actual<double>()));
        /// <summary>
        /// Plain string like LocationToolTip, filled once from resources during Init and not
        /// changed by Update.
        /// </summary>
        public static readonly DependencyProperty VolumeTooltipProperty = DependencyProperty.Register(@"VolumeTooltip", typeof(string),
                                                                                                                          typeof(SamplerActuals), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty InjectionLocationProperty = DependencyProperty.Register(@"InjectionLocation", typeof(ISimpleActual),
                                                                                                             typeof(SamplerActuals), new UIPropertyMetadata(new Actual<string>()));
        public static readonly DependencyProperty DrawLocationProperty = DependencyProperty.Register(@"DrawLocation", typeof(ISimpleActual),
                                                                                                     typeof(SamplerActuals), new UIPropertyMetadata(new Actual<string>()));
        public static readonly DependencyProperty InjectionVolumeProperty = DependencyProperty.Register(@"InjectionVolume", typeof(ISimpleActual),
                                                                                                     typeof(SamplerActuals), new UIPropertyMetadata(new Actual<double>()));
        public static readonly DependencyProperty SampleLocationProperty = DependencyProperty.Register(@"SampleLocation", typeof(ISimpleActual),
                                                                                                     typeof(SamplerActuals), new UIPropertyMetadata(new Actual<string>()));
        public static readonly DependencyProperty SampleVolumeProperty = DependencyProperty.Register(@"SampleVolume", typeof(ISimpleActual),
                                                                                                     typeof(SamplerActuals), new UIPropertyMetadata(new Actual<double>()));
        public static readonly DependencyProperty DrawVolumeProperty = DependencyProperty.Register(@"DrawVolume", typeof(ISimpleActual),
                                                                                                     typeof(SamplerActuals), new UIPropertyMetadata(new Actual<double>()));
        /// <summary>
        /// The collection assigns this even when no thermostat is installed and then collapses its
        /// Visibility, so Update always finds an Actual&lt;double&gt; here rather than the shared
        /// default.
        /// </summary>
        public static readonly DependencyProperty TemperatureProperty = DependencyProperty.Register(@"Temperature", typeof(ISimpleActual),
                                                                                                     typeof(SamplerActuals), new UIPropertyMetadata(new Actual<double>()));
        /// <summary>
        /// Handled like Temperature: assigned in every case and collapsed when no FlexCube is
        /// configured.
        /// </summary>
        public static readonly DependencyProperty FlexcubeAutocleanStateProperty = DependencyProperty.Register(@"FlexcubeAutocleanState", typeof(ISimpleActual),
                                                                                                     typeof(SamplerActuals), new UIPropertyMetadata(new Actual<string>()));

        /// <summary>
        /// Holds the injection mode text; the collection fills it only while the run state is
        /// outside not-ready, ready and normal, and sets it to an empty string otherwise.
        /// </summary>
        public static readonly DependencyProperty InjectionModeProperty = DependencyProperty.Register(@"InjectionMode", 
                                                                                                typeof(ISimpleActual),
                                                                                                typeof(SamplerActuals), 
                                                                                                new UIPropertyMetadata(new Actual<string>()));


        /// <summary>
        /// The registered type is ISimpleActual, so SetValue accepts any implementation; code that
        /// later casts to a concrete Actual&lt;T&gt; depends on the assigned object having exactly
        /// that type.
        /// </summary>
        public ISimpleActual VialLocationGraphic
        {
            // Returns the locally set value if there is one, otherwise the shared registration
            // default; the cast cannot fail because the property only accepts ISimpleActual
            // values.
            get { return (ISimpleActual)GetValue(VialLocationGraphicProperty); }
            // Replacing the object raises change notification to bindings; changing a member of
            // the current object, as Update does through TypedValue, does not pass through this
            // setter.
            set { SetValue(VialLocationGraphicProperty, value); }
        }
        
        /// <summary>
        /// A plain string, so bindings show text directly instead of going through an
        /// ISimpleActual.
        /// </summary>
        public string LocationToolTip
        {
            get { return (string)GetValue(LocationToolTipProperty); }
            set { SetValue(LocationToolTipProperty, value); }
        }

        public ISimpleActual InjectionVolumeGraphic
        {
            get { return (ISimpleActual)GetValue(InjectionVolumeGraphicProperty); }
            set { SetValue(InjectionVolumeGraphicProperty, value); }
        }

        public string VolumeTooltip
        {
            get { return (string)GetValue(VolumeTooltipProperty); }
            set { SetValue(VolumeTooltipProperty, value); }
        }

        public ISimpleActual InjectionLocation
        {
            get { return (ISimpleActual)GetValue(InjectionLocationProperty); }
            set { SetValue(InjectionLocationProperty, value); }
        }
        public ISimpleActual DrawLocation
        {
            get { return (ISimpleActual)GetValue(DrawLocationProperty); }
            set { SetValue(DrawLocationProperty, value); }
        }
        public ISimpleActual InjectionVolume
        {
            get { return (ISimpleActual)GetValue(InjectionVolumeProperty); }
            set { SetValue(InjectionVolumeProperty, value); }
        }
        public ISimpleActual SampleLocation
        {
            get { return (ISimpleActual)GetValue(SampleLocationProperty); }
            set { SetValue(SampleLocationProperty, value); }
        }
        public ISimpleActual SampleVolume
        {
            get { return (ISimpleActual)GetValue(SampleVolumeProperty); }
            set { SetValue(SampleVolumeProperty, value); }
        }
        public ISimpleActual DrawVolume
        {
            get { return (ISimpleActual)GetValue(DrawVolumeProperty); }
            set { SetValue(DrawVolumeProperty, value); }
        }
        public ISimpleActual Temperature
        {
            get { return (ISimpleActual)GetValue(TemperatureProperty); }
            set { SetValue(TemperatureProperty, value); }
        }
        public ISimpleActual FlexcubeAutocleanState
        {
            get { return (ISimpleActual)GetValue(FlexcubeAutocleanStateProperty); }
            set { SetValue(FlexcubeAutocleanStateProperty, value); }
        }

        public ISimpleActual InjectionMode
        {
            get { return (ISimpleActual)GetValue(InjectionModeProperty); }
            set { SetValue(InjectionModeProperty, value); }
        }
    }
}
