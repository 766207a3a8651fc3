/*
 * Holds the settings of a pump-and-valve cluster method and keeps them matched to the instrument
 * configuration. Capability values from the configuration are copied into private backing
 * properties, and each change there recomputes one of the public Specified flags that tell which
 * optional settings apply; separate private valid flags record whether loaded data actually
 * carried those settings. The object is filled from and written to a serializer object, reconciled
 * with the configuration during adaptation and consistency checks, and split into or built from
 * one pump method plus one valve method per valve. The constructors must run Init before
 * OnConfigChange can be called, because Init creates the pressure helpers that OnConfigChange
 * notifies.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

using AgilentLC = Agilent.LabDeviceToolkit.IO.AgilentLC;

using PumpSerializer = Agilent.LCDrivers.Pump.Serializer;
using PumpBO = Agilent.LCDrivers.Pump.BusinessObjects;
using ValveSerializer = Agilent.LCDrivers.Valve.Serializer;
using ValveBO = Agilent.LCDrivers.Valve.BusinessObjects;
using PumpValveClusterSerializer = Agilent.LCDrivers.PumpValveCluster.Serializer;
using PumpValveClusterBO = Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Resources = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources;
#endregion

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed partial class PumpValveClusterMethod : LCMethodBaseType, IPumpValveClusterMethod
    {
        #region Backing fields for method values
        private double m_flow;
        private StrokeModeEnum m_strokeMode;
        /// <summary>
        /// True when the data last loaded from a serializer or copied from another method contained
        /// a stroke mode; OnAdaptToConfig and OnIsConsistentWithConfig compare it with
        /// StrokeModeSpecified to find settings that are missing or no longer needed.
        /// </summary>
        private bool m_strokeModeValid;
        /// <summary>
        /// Created once in the constructor with this object as owner and registered as a nested
        /// object; because the field is readonly, new content always arrives through CopyFrom or
        /// CopyFromPumpMethod on this same instance.
        /// </summary>
        private readonly MinimumStrokeType m_strokeA;
        private readonly MinimumStrokeType m_strokeB;
        /// <summary>
        /// Same role as the stroke mode valid flag for stroke B: set from whether the serialized
        /// stroke B object was non-null, copied by OnCopyFrom, and reconciled with StrokeBSpecified
        /// during adaptation.
        /// </summary>
        private bool m_strokeBValid;
        /// <summary>
        /// Created in Init rather than at the declaration because it needs Root.Configuration;
        /// LowPressureLimit and its unit, format string, input mask and display value properties
        /// all read through this helper.
        /// </summary>
        private PressureValueHelperBar m_lowPressureLimitHelper;
        private PressureValueHelperBar m_highPressureLimitHelper;
        private double m_maximumFlowRamp;
        private PrimaryChannelEnum m_primaryChannel;
        /// <summary>
        /// Valid flags for primary channel, flow ramp down, expected mixer type and mixer selection
        /// follow the same pattern: each is set on load from the serializer's presence information
        /// and compared with its Specified flag during adaptation and consistency checks.
        /// </summary>
        private bool m_primaryChannelValid;
        private double m_flowRampDown;
        private bool m_flowRampDownValid;
        private MixerTypeEnum m_expectedMixerType;
        private bool m_expectedMixerTypeValid;
        /// <summary>
        /// Seeded from the installed mixer's custom label in Init, and replaced by that
        /// configuration label whenever UpdateCustomMixerTypeSpecified finds the custom type
        /// applies.
        /// </summary>
        private string m_customMixerType;
        /// <summary>
        /// Nested mixer selection object, built and registered like the stroke objects; its
        /// serialized form is written only when MixerSelectionSpecified is true.
        /// </summary>
        private readonly MixerSelectionType m_mixerSelection;
        private bool m_mixerSelectionValid;
        #endregion

        #region Backing fields for units
        /// <summary>
        /// Unit, format string and input mask backing fields for the flow, ramp and ramp-down
        /// values; they are written only through their public properties, which raise a change
        /// notification when the text differs.
        /// </summary>
        private string m_flowUnit;
        private string m_flowFormatString;
        private string m_flowInputMask;
        private string m_maximumFlowRampUnit;
        private string m_maximumFlowRampFormatString;
        private string m_maximumFlowRampInputMask;
        private string m_flowRampDownFormatString;
        private string m_flowRampDownInputMask;
        private string m_flowRampDownUnit;
        #endregion

        #region Backingfields for properties provided by configuration
        /// <summary>
        /// Flag indicates if stroke synchronization is supported
        /// </summary>
        private bool m_isStrokeSynchronizationSupported = false;

        /// <summary>
        /// Number of stroke settings this driver/configuartion supports.
        /// 1 = No stroke (A and B) settings supported.
        /// 2 = Stroke A and B are supported
        /// </summary>
        private int m_numberOfStrokeSettingsSupported = 0;

        /// <summary>
        /// Number of channels this driver supports
        /// </summary>
        private int m_numberOfPumpChannels = 0;

        /// <summary>
        /// Number of driver assemblies
        /// </summary>
        private int m_numberOfDriveAssemblies = 0;

        /// <summary>
        /// Flag indicates if FlowRampDown is supported
        /// </summary>
        private bool m_isFlowRampDownSettingSupported = false;

        /// <summary>
        /// Number supported mixer type
        /// </summary>
        private int m_numberOfSupportedMixerTypes = 0;
        #endregion

        #region Specified flags
        /// <summary>
        /// Derived flags telling whether an optional setting applies under the current
        /// configuration, and for stroke B and the custom mixer type also under current values;
        /// each has an Update method that recomputes it, and its setter notifies only on an actual
        /// change.
        /// </summary>
        private bool m_strokeModeSpecified;
        private bool m_strokeBSpecified;
        private bool m_primaryChannelSpecified;
        private bool m_flowRampDownSpecified;
        private bool m_expectedMixerTypeSpecified;
        private bool m_customMixerTypeSpecified;
        private bool m_mixerSelectionSpecified;
        #endregion

        #region Private dictionary for solvents
        /// <summary>
        /// One solvent element per pump channel, with index 0 treated as channel A by
        /// OnObjectChanged and CopyToPumpMethod; OnAdaptToConfig trims or extends the count to the
        /// configured number of pump channels.
        /// </summary>
        readonly BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement> m_solventComposition =
            new BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement>();
        #endregion

        /// <summary>
        /// Builds a method part of a single data kind without limit counterparts; the nested stroke
        /// and mixer objects get the same data kind and are registered before Init computes flags
        /// and creates the pressure helpers.
        /// </summary>
        internal PumpValveClusterMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            m_strokeA = new MinimumStrokeType(this, type);
            m_strokeB = new MinimumStrokeType(this, type);
            m_mixerSelection = new MixerSelectionType(this, type);
            RegisterNestedObject(m_strokeA);
            RegisterNestedObject(m_strokeB);
            RegisterNestedObject(m_mixerSelection);
            RegisterNestedObjectList(m_solventComposition);

            // Init runs last so that the configuration-derived flags and pressure helpers are
            // ready once construction completes.
            Init();
        }

        /// <summary>
        /// Builds a method bound to its lower, upper, full default and default counterparts; each
        /// nested stroke and mixer object is bound to the matching nested object of those four, so
        /// none of the four arguments may be null.
        /// </summary>
        internal PumpValveClusterMethod(IMethodConfiguration config,
                                        PumpValveClusterMethod lower,
                                        PumpValveClusterMethod upper,
                                        PumpValveClusterMethod fullDefault,
                                        PumpValveClusterMethod defaultData)
            : base(config, lower, upper, fullDefault, defaultData)
        {
            m_strokeA = new MinimumStrokeType(this, lower.StrokeA, upper.StrokeA, fullDefault.StrokeA, defaultData.StrokeA);
            m_strokeB = new MinimumStrokeType(this, lower.StrokeB, upper.StrokeB, fullDefault.StrokeB, defaultData.StrokeB);
            m_mixerSelection = new MixerSelectionType(this, lower.MixerSelection, upper.MixerSelection, fullDefault.MixerSelection, defaultData.MixerSelection);
            RegisterNestedObject(m_strokeA);
            RegisterNestedObject(m_strokeB);
            RegisterNestedObject(m_mixerSelection);
            RegisterNestedObjectList(m_solventComposition);

            Init();
        }

        #region enum mapping functions
        /// <summary>
        /// Converts a primary channel read from the serializer into this object's enum; any value
        /// other than the five listed members throws ArgumentException, so unexpected file content
        /// stops the load.
        /// </summary>
        static private PrimaryChannelEnum MapPrimaryChannel(PumpValveClusterSerializer.PrimaryChannelEnum src)
        {
            switch (src)
            {
                case PumpValveClusterSerializer.PrimaryChannelEnum.Automatic: return PrimaryChannelEnum.Automatic;
                case PumpValveClusterSerializer.PrimaryChannelEnum.ChannelA: return PrimaryChannelEnum.ChannelA;
                case PumpValveClusterSerializer.PrimaryChannelEnum.ChannelB: return PrimaryChannelEnum.ChannelB;
                case PumpValveClusterSerializer.PrimaryChannelEnum.ChannelC: return PrimaryChannelEnum.ChannelC;
                case PumpValveClusterSerializer.PrimaryChannelEnum.ChannelD: return PrimaryChannelEnum.ChannelD;
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Inverse of the mapping above, used by OnCopyToSerializer; it throws in the same way on
        /// an unlisted value.
        /// </summary>
        static private PumpValveClusterSerializer.PrimaryChannelEnum MapPrimaryChannel(PrimaryChannelEnum src)
        {
            switch (src)
            {
                case PrimaryChannelEnum.Automatic: return PumpValveClusterSerializer.PrimaryChannelEnum.Automatic;
                case PrimaryChannelEnum.ChannelA: return PumpValveClusterSerializer.PrimaryChannelEnum.ChannelA;
                case PrimaryChannelEnum.ChannelB: return PumpValveClusterSerializer.PrimaryChannelEnum.ChannelB;
                case PrimaryChannelEnum.ChannelC: return PumpValveClusterSerializer.PrimaryChannelEnum.ChannelC;
                case PrimaryChannelEnum.ChannelD: return PumpValveClusterSerializer.PrimaryChannelEnum.ChannelD;
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Converts the serializer's stroke mode into this object's enum; only the two members
        /// shown are accepted, anything else throws ArgumentException.
        /// </summary>
        static private StrokeModeEnum MapStrokeMode(PumpValveClusterSerializer.StrokeModeEnum src)
        {
            switch (src)
            {
                case PumpValveClusterSerializer.StrokeModeEnum.Synchronized: return StrokeModeEnum.Synchronized;
                case PumpValveClusterSerializer.StrokeModeEnum.NotSynchronized: return StrokeModeEnum.NotSynchronized;
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Inverse stroke mode mapping used when writing the serializer object.
        /// </summary>
        static private PumpValveClusterSerializer.StrokeModeEnum MapStrokeMode(StrokeModeEnum src)
        {
            switch (src)
            {
                case StrokeModeEnum.Synchronized: return PumpValveClusterSerializer.StrokeModeEnum.Synchronized;
                case StrokeModeEnum.NotSynchronized: return PumpValveClusterSerializer.StrokeModeEnum.NotSynchronized;
                default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }
        #endregion

        #region Init() / OnConfigChange() / UpdateConfigBackingFields()
        /// <summary>
        /// Prepares a freshly constructed object from the configuration. The capability backing
        /// properties start at false or zero and call their Update methods only when their value
        /// changes, so the explicit Update calls below make sure every Specified flag is evaluated
        /// at least once, even when a capability keeps its starting value.
        /// </summary>
        private void Init()
        {
            // Init backing fields with configuration data
            UpdateConfigBackingFields();

            // Deppending on configuration and values set in properties some sub-properties may not be enabled (e.g. "Used" for Botte A)
            // -> Update these values before setting the properties and set them to true
            UpdateStrokeModeSpecified();
            // Stroke B depends on StrokeModeSpecified and StrokeMode as well as on the stroke
            // setting count, so it is evaluated after the stroke mode flag.
            UpdateStrokeBSpecified();
            UpdatePrimaryChannelSpecified();
            UpdateFlowRampDownSpecified();
            // These two were already evaluated by UpdateConfigBackingFields; running them again
            // leaves the flags unchanged and raises no notification when the result is the same.
            UpdateExpectedMixerTypeSpecified();
            // When the custom mixer type applies, this call already copies the configuration label
            // into CustomMixerType; the following assignment sets the field to that label
            // directly, without a change notification.
            UpdateCustomMixerTypeSpecified();

            // Init custom mixer type from configuration
            m_customMixerType = Configuration.PumpConfig.InstalledMixer.CustomMixer;

            // Initialize property helpers
            m_lowPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "LowPressureLimit");
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");

            // initialize helpers that use configuration dependent limits
            m_lowPressureLimitHelper.Init(this.OnPropertyChanged);
            // Both helpers must be initialized here, after creation, before OnConfigChange can
            // forward configuration changes to them.
            m_highPressureLimitHelper.Init(this.OnPropertyChanged);
        }

        /// <summary>
        /// Runs after a configuration change: the base handling comes first, then the capability
        /// backing properties are refreshed, which cascades into the Specified flags, and finally
        /// both pressure helpers are notified of the new configuration.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
            m_lowPressureLimitHelper.NotifyConfigChanged();
            m_highPressureLimitHelper.NotifyConfigChanged();
        }

        /// <summary>
        /// Copies capability values into the private backing properties; each setter that sees a
        /// change recomputes its dependent flag. Example: NumberOfPumpChannels going from 2 to 4
        /// while NumberOfDriveAssemblies stays 1 leaves PrimaryChannelSpecified true, while
        /// NumberOfDriveAssemblies going from 1 to 2 turns it false.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // Root's configuration is cast to the cluster configuration type; a configuration of
            // any other type throws InvalidCastException here.
            PumpValveClusterConfig configuration = (PumpValveClusterConfig)Root.Configuration;

            IsStrokeSynchronizationSupported = configuration.SupportedPumpCapabilities.IsStrokeSynchronizationSupported;
            NumberOfStrokeSettingsSupported = configuration.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported;
            NumberOfDriveAssemblies = configuration.SupportedPumpCapabilities.NumberOfDriveAssemblies;
            NumberOfPumpChannels = configuration.SupportedPumpCapabilities.NumberOfPumpChannels;
            IsFlowRampDownSettingSupported = configuration.SupportedPumpCapabilities.IsFlowRampDownSettingSupported;
            NumberOfSupportedMixerTypes = configuration.SupportedPumpCapabilities.SupportedMixerTypes.Count;

            // These are recalculated on every call because they read the configuration
            // directly and have no cached capability field to trigger them.
            UpdateExpectedMixerTypeSpecified();
            UpdateCustomMixerTypeSpecified();
            UpdateMixerSelectionSpecified();
        }
        #endregion

        #region Properties representing backing fields for various properties (Databinding support)
        /// <summary>
        /// A change to stroke synchronization support recomputes StrokeModeSpecified, which in turn
        /// recomputes StrokeBSpecified when it changes.
        /// </summary>
        private bool IsStrokeSynchronizationSupported
        {
            get { return m_isStrokeSynchronizationSupported; }
            set
            {
                if (m_isStrokeSynchronizationSupported != value)
                {
                    m_isStrokeSynchronizationSupported = value;

                    // Changed backing fields may require to change sub-property (IsSpecified property of a sub-object)
                    UpdateStrokeModeSpecified();
                }
            }
        }

        /// <summary>
        /// A change in the number of stroke settings recomputes StrokeBSpecified, which needs more
        /// than one stroke setting to be true.
        /// </summary>
        private int NumberOfStrokeSettingsSupported
        {
            get { return m_numberOfStrokeSettingsSupported; }
            set
            {
                if (m_numberOfStrokeSettingsSupported != value)
                {
                    m_numberOfStrokeSettingsSupported = value;

                    // Changed backing fields may require to change sub-property (IsSpecified property of a sub-object)
                    UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// The channel count and the drive assembly count both feed PrimaryChannelSpecified, so a
        /// change to either one recomputes it.
        /// </summary>
        private int NumberOfPumpChannels
        {
            get { return m_numberOfPumpChannels; }
            set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;

                    // Changed backing fields may require to change sub-property (IsSpecified property of a sub-object)
                    UpdatePrimaryChannelSpecified();
                }
            }
        }

        private int NumberOfDriveAssemblies
        {
            get { return m_numberOfDriveAssemblies; }
            set
            {
                if (m_numberOfDriveAssemblies != value)
                {
                    m_numberOfDriveAssemblies = value;

                    // Changed backing fields may require to change sub-property (IsSpecified property of a sub-object)
                    UpdatePrimaryChannelSpecified();
                }
            }
        }

        private bool IsFlowRampDownSettingSupported
        {
            get { return m_isFlowRampDownSettingSupported; }
            set
            {
                if (m_isFlowRampDownSettingSupported != value)
                {
                    m_isFlowRampDownSettingSupported = value;

                    // Changed backing fields may require to change sub-property (IsSpecified property of a sub-object)
                    UpdateFlowRampDownSpecified();
                }
            }
        }

        /// <summary>
        /// The stored count is compared only to detect changes; UpdateExpectedMixerTypeSpecified
        /// itself reads IsMixerTagCheckSupported from the configuration rather than this count.
        /// </summary>
        private int NumberOfSupportedMixerTypes
        {
            get { return m_numberOfSupportedMixerTypes; }
            set
            {
                if (m_numberOfSupportedMixerTypes != value)
                {
                    m_numberOfSupportedMixerTypes = value;

                    // Changed backing fields may require to change sub-property (IsSpecified property of a sub-object)
                    UpdateExpectedMixerTypeSpecified();
                }
            }
        }
        #endregion

        #region Property support for Databinding
        /// <value>
        /// Flow value
        /// </value>
        public double Flow
        {
            get { return m_flow; }
            set
            {
                if (m_flow != value)
                {
                    m_flow = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <value>
        /// Automatic or not
        /// </value>
        public StrokeModeEnum StrokeMode
        {
            get { return m_strokeMode; }
            set
            {
                if (m_strokeMode != value)
                {
                    m_strokeMode = value;
                    OnPropertyChanged("StrokeMode");

                    // This property may change the value of StrokeBSpecified -> check StrokeBSpecified
                    UpdateStrokeBSpecified();
                }
            }
        }

        #region StrokeModeSpecified property
        /// <summary>
        /// Update the StrokeModeSpecified property dependent on other properties
        /// </summary>
        private void UpdateStrokeModeSpecified()
        {
            StrokeModeSpecified = IsStrokeSynchronizationSupported;
        }

        /// <summary>
        /// Read-only for binding; only UpdateStrokeModeSpecified writes it. A change re-evaluates
        /// StrokeBSpecified because an unspecified stroke mode is treated as Synchronized there.
        /// </summary>
        public bool StrokeModeSpecified
        {
            get { return m_strokeModeSpecified; }
            private set
            {
                if (m_strokeModeSpecified != value)
                {
                    m_strokeModeSpecified = value;
                    OnPropertyChanged("StrokeModeSpecified");

                    // This property may change the value of StrokeBSpecified -> check StrokeBSpecified
                    UpdateStrokeBSpecified();
                }
            }
        }
        #endregion

        /// <summary>
        /// Stroke A settings
        /// </summary>
        public MinimumStrokeType StrokeA { get { return m_strokeA; } }
        /// <summary>
        /// Explicit interface implementation returning the same nested object, typed as
        /// IMinimumStroke.
        /// </summary>
        IMinimumStroke IPumpValveClusterMethod.StrokeA { get { return StrokeA; } }

        #region StrokeBSpecified property
        /// <summary>
        /// Update the StrokeBSpecified property dependent on other properties
        /// </summary>
        private void UpdateStrokeBSpecified()
        {
            // Evaluate effective stroke mode (takes into accout if stroke mode is specified)
            StrokeModeEnum strokeMode = StrokeModeSpecified ? StrokeMode : StrokeModeEnum.Synchronized;

            // Stroke setting is specified if there are at least 2 stroke settings and synchronization is off
            StrokeBSpecified = (NumberOfStrokeSettingsSupported > 1) && (strokeMode == StrokeModeEnum.NotSynchronized);
        }

        /// <summary>
        /// Stroke B can be specified by the user dependent on stroke synchronization
        /// and number of stroke settings.
        /// </summary>
        public bool StrokeBSpecified
        {
            // Example: with two stroke settings, StrokeModeSpecified true and StrokeMode
            // NotSynchronized, this is true; if the configuration drops synchronization support,
            // StrokeModeSpecified turns false, the effective mode becomes Synchronized, and this
            // turns false even though StrokeMode still holds NotSynchronized.
            get { return m_strokeBSpecified; }
            private set
            {
                if (m_strokeBSpecified != value)
                {
                    m_strokeBSpecified = value;
                    OnPropertyChanged("StrokeBSpecified");
                }
            }
        }
        #endregion

        /// <summary>
        /// Stroke B settings
        /// </summary>
        public MinimumStrokeType StrokeB { get { return m_strokeB; } }
        IMinimumStroke IPumpValveClusterMethod.StrokeB { get { return StrokeB; } }

        /// <summary>
        /// Collection of solvent elements - one element for each solvent
        /// </summary>
        public System.ComponentModel.BindingList<MethodSolventElementType> SolventComposition { get { return m_solventComposition.InnerList; } }
        /// <summary>
        /// The interface receives the wrapper typed as a read-only binding list, while the public
        /// property returns its InnerList for editing.
        /// </summary>
        IReadOnlyBindingList<IMethodSolventElement> IPumpValveClusterMethod.SolventComposition { get { return m_solventComposition; } }

        /// <summary>
        /// Reads and writes go to the pressure helper created in Init;
        /// LowPressureLimit_DisplayValue further down writes to the same helper object.
        /// </summary>
        public double LowPressureLimit
        {
            get { return m_lowPressureLimitHelper.Value; }
            set { m_lowPressureLimitHelper.Value = value; }
        }

        public double HighPressureLimit
        {
            get { return m_highPressureLimitHelper.Value; }
            set { m_highPressureLimitHelper.Value = value; }
        }

        /// <value>
        /// Maximum Flow Ramp
        /// </value>
        public double MaximumFlowRamp
        {
            get { return m_maximumFlowRamp; }
            set
            {
                if (m_maximumFlowRamp != value)
                {
                    m_maximumFlowRamp = value;
                    OnPropertyChanged("MaximumFlowRamp");
                }
            }
        }

        /// <value>
        /// Primary Channel
        /// </value>
        public PrimaryChannelEnum PrimaryChannel
        {
            get { return m_primaryChannel; }
            set
            {
                if (m_primaryChannel != value)
                {
                    m_primaryChannel = value;
                    OnPropertyChanged("PrimaryChannel");
                }
            }
        }

        #region PrimaryChannelSpecified property
        /// <summary>
        /// Update the PrimaryChannelSpecified property dependent on other properties
        /// </summary>
        private void UpdatePrimaryChannelSpecified()
        {
            // Example: 4 pump channels with 1 drive assembly make the primary channel selectable;
            // a single pump channel, or 2 drive assemblies, make it not apply.
            PrimaryChannelSpecified = (NumberOfPumpChannels > 1) && (NumberOfDriveAssemblies == 1);
        }

        public bool PrimaryChannelSpecified
        {
            get { return m_primaryChannelSpecified; }
            private set
            {
                if (m_primaryChannelSpecified != value)
                {
                    m_primaryChannelSpecified = value;
                    OnPropertyChanged("PrimaryChannelSpecified");
                }
            }
        }
        #endregion

        #region FlowRampDown property
        /// <summary>
        /// Flow Ramp Down
        /// </summary>
        public double FlowRampDown
        {
            get { return m_flowRampDown; }
            set
            {
                if (m_flowRampDown != value)
                {
                    m_flowRampDown = value;
                    OnPropertyChanged("FlowRampDown");
                }
            }
        }

        /// <summary>
        /// Update the FlowRampDownSpecified property dependent on other properties
        /// </summary>
        private void UpdateFlowRampDownSpecified()
        {
            FlowRampDownSpecified = IsFlowRampDownSettingSupported;
        }

        public bool FlowRampDownSpecified
        {
            get { return m_flowRampDownSpecified; }
            private set
            {
                if (m_flowRampDownSpecified != value)
                {
                    m_flowRampDownSpecified = value;
                    OnPropertyChanged("FlowRampDownSpecified");
                }
            }
        }
        #endregion

        #region ExpectedMixerType property
        /// <summary>
        /// Mixer Type
        /// </summary>
        public MixerTypeEnum ExpectedMixerType
        {
            get { return m_expectedMixerType; }
            set
            {
                if (m_expectedMixerType != value)
                {
                    m_expectedMixerType = value;
                    // The custom-type flag depends on the new value, so it is recomputed before
                    // the notification; if it becomes true, CustomMixerType is reloaded from the
                    // configuration and its notification fires ahead of the ExpectedMixerType
                    // notification.
                    UpdateCustomMixerTypeSpecified();
                    OnPropertyChanged("ExpectedMixerType");
                }
            }
        }

        /// <summary>
        /// Update the ExpectedMixerTypeSpecified property dependent on other properties
        /// </summary>
        private void UpdateExpectedMixerTypeSpecified()
        {
            ExpectedMixerTypeSpecified = Configuration.SupportedPumpCapabilities.IsMixerTagCheckSupported;
        }

        public bool ExpectedMixerTypeSpecified
        {
            get { return m_expectedMixerTypeSpecified; }
            private set
            {
                if (m_expectedMixerTypeSpecified != value)
                {
                    m_expectedMixerTypeSpecified = value;
                    OnPropertyChanged("ExpectedMixerTypeSpecified");
                }
            }
        }
        #endregion

        #region CustomMixerType property
        /// <summary>
        /// Custom mixer type
        /// </summary>
        public string CustomMixerType
        {
            get { return m_customMixerType; }
            set
            {
                if (m_customMixerType != value)
                {
                    m_customMixerType = value;
                    OnPropertyChanged("CustomMixerType");
                }
            }
        }

        /// <summary>
        /// Update the CustomMixerTypeSpecified property dependent on other properties
        /// </summary>
        private void UpdateCustomMixerTypeSpecified()
        {
            // All three conditions must hold: a mixer recorded as installed, that mixer carrying a
            // custom label, and CustomMixer chosen as the expected type. Because && stops at the
            // first false term, InstalledMixer is read only after InstalledMixerSpecified is true.
            CustomMixerTypeSpecified = Configuration.PumpConfig.InstalledMixerSpecified
                && Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified
                && (ExpectedMixerType == MixerTypeEnum.CustomMixer);

            // While specified, the value is taken from the configuration's custom mixer
            if (CustomMixerTypeSpecified)
            {
                // Assigning through the property raises a CustomMixerType notification only when
                // the configuration label differs from the current value.
                CustomMixerType = Configuration.PumpConfig.InstalledMixer.CustomMixer;
            }
        }

        /// <summary>
        /// Unlike the other Specified flags this one has a public setter, so outside code can
        /// change it; the next run of UpdateCustomMixerTypeSpecified overwrites whatever was set.
        /// </summary>
        public bool CustomMixerTypeSpecified
        {
            get { return m_customMixerTypeSpecified; }
            set
            {
                if (m_customMixerTypeSpecified != value)
                {
                    m_customMixerTypeSpecified = value;
                    OnPropertyChanged("CustomMixerTypeSpecified");
                }
            }
        }
        #endregion

        /// <summary>
        /// Mixer selection
        /// </summary>
        public MixerSelectionType MixerSelection { get { return m_mixerSelection; } }
        IMixerSelection IPumpValveClusterMethod.MixerSelection { get { return m_mixerSelection; } }

        #region MixerSelectionSpecified property
        /// <summary>
        /// Update the MixerSelectionSpecified property dependent on other properties
        /// </summary>
        private void UpdateMixerSelectionSpecified()
        {
            // Read directly from the configuration; only UpdateConfigBackingFields calls this, so
            // Init gets the flag through that call.
            MixerSelectionSpecified = Configuration.SupportedPumpCapabilities.IsMixerSelectionSupported;
        }

        public bool MixerSelectionSpecified
        {
            get { return m_mixerSelectionSpecified; }
            private set
            {
                if (m_mixerSelectionSpecified != value)
                {
                    m_mixerSelectionSpecified = value;
                    OnPropertyChanged("MixerSelectionSpecified");
                }
            }
        }
        #endregion

        #region Unit Management Support for Databinding

        #region Unit support for Flow
        /// <summary>
        /// Flow: Unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_Unit
        {
            get { return m_flowUnit; }
            set
            {
                if (m_flowUnit != value)
                {
                    m_flowUnit = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        /// <summary>
        /// Flow: FormatString
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatString; }
            set
            {
                if (m_flowFormatString != value)
                {
                    m_flowFormatString = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        /// <summary>
        /// Flow: InputMask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowInputMask; }
            set
            {
                if (m_flowInputMask != value)
                {
                    m_flowInputMask = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }
        #endregion

        #region Unit support for Low pressure limit
        /// <summary>
        /// LowPressureLimit: Unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_Unit
        {
            // Unit, format string and input mask for the pressure limits come from the helper; the
            // setter discards the assigned value, so assignments such as those in OnCopyFrom leave
            // these properties following the helper.
            get { return m_lowPressureLimitHelper.Unit; }
            set { }
        }

        /// <summary>
        /// LowPressureLimit: FormatString
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_FormatString
        {
            get { return m_lowPressureLimitHelper.FormatString; }
            set { }
        }

        /// <summary>
        /// LowPressureLimit: InputMask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_InputMask
        {
            get { return m_lowPressureLimitHelper.InputMask; }
            set { }
        }

        /// <summary>
        /// LowPressureLimit: DisplayValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double LowPressureLimit_DisplayValue
        {
            // Writes go to the same helper object that backs LowPressureLimit.
            get { return m_lowPressureLimitHelper.DisplayValue; }
            set { m_lowPressureLimitHelper.DisplayValue = value; }
        }
        #endregion

        #region Unit support for High pressure limit
        /// <summary>
        /// HighPressureLimit: Unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_Unit
        {
            // Same pattern as the low pressure limit: values are read from the high pressure
            // helper and assignments are discarded.
            get { return m_highPressureLimitHelper.Unit; }
            set { }
        }

        /// <summary>
        /// HighPressureLimit: FormatString
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_FormatString
        {
            get { return m_highPressureLimitHelper.FormatString; }
            set { }
        }

        /// <summary>
        /// HighPressureLimit: InputMask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_InputMask
        {
            get { return m_highPressureLimitHelper.InputMask; }
            set { }
        }

        /// <summary>
        /// HighPressureLimit: DisplayValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double HighPressureLimit_DisplayValue
        {
            get { return m_highPressureLimitHelper.DisplayValue; }
            set { m_highPressureLimitHelper.DisplayValue = value; }
        }
        #endregion

        #region Unit support for Maximum flow ramp
        /// <summary>
        /// MaximumFlowRamp: Unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumFlowRamp_Unit
        {
            get { return m_maximumFlowRampUnit; }
            set
            {
                if (m_maximumFlowRampUnit != value)
                {
                    m_maximumFlowRampUnit = value;
                    OnPropertyChanged("MaximumFlowRamp_Unit");
                }
            }
        }

        /// <summary>
        /// MaximumFlowRamp: FormatString
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFlowRamp_FormatString
        {
            get { return m_maximumFlowRampFormatString; }
            set
            {
                if (m_maximumFlowRampFormatString != value)
                {
                    m_maximumFlowRampFormatString = value;
                    OnPropertyChanged("MaximumFlowRamp_FormatString");
                }
            }
        }

        /// <summary>
        /// MaximumFlowRamp: InputMask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumFlowRamp_InputMask
        {
            get { return m_maximumFlowRampInputMask; }
            set
            {
                if (m_maximumFlowRampInputMask != value)
                {
                    m_maximumFlowRampInputMask = value;
                    OnPropertyChanged("MaximumFlowRamp_InputMask");
                }
            }
        }
        #endregion

        #region Unit support for Flow ramp down
        /// <summary>
        /// FlowRampDown: FormatString
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FlowRampDown_FormatString
        {
            get { return m_flowRampDownFormatString; }
            set
            {
                if (m_flowRampDownFormatString != value)
                {
                    m_flowRampDownFormatString = value;
                    OnPropertyChanged("FlowRampDown_FormatString");
                }
            }
        }

        /// <summary>
        /// FlowRampDown: InputMask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FlowRampDown_InputMask
        {
            get { return m_flowRampDownInputMask; }
            set
            {
                if (m_flowRampDownInputMask != value)
                {
                    m_flowRampDownInputMask = value;
                    OnPropertyChanged("FlowRampDown_InputMask");
                }
            }
        }

        /// <summary>
        /// FlowRampDown: Unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FlowRampDown_Unit
        {
            get { return m_flowRampDownUnit; }
            set
            {
                if (m_flowRampDownUnit != value)
                {
                    m_flowRampDownUnit = value;
                    OnPropertyChanged("FlowRampDown_Unit");
                }
            }
        }
        #endregion

        #endregion Unit Management Support for Databinding

        #endregion

        #region MethodBaseType overrides - CreateSerializerObject()/OnCopyFromSerializer()/OnCopyToSerializer() etc.
        /// <summary>
        /// Assures that the difference to 100 is assigned to the first solvent selection
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();

            // Assume that in case the object contains infrastructure data, upper limits will be handled properly by the controls
            if (ContainsInfrastructureData == true)
                return;

            // With no solvent elements there is no channel A entry to adjust.
            if (SolventComposition.Count == 0)
                return;

            // The object should not contain infrastructure data. Enforce upper limits.

            // Summarize all solvent percentage values except Channel A
            double percentage = 100;

            // Starts at index 1 so channel A's own value is excluded; unused channels are skipped
            // whatever percentage they hold.
            for (int index = 1; index < SolventComposition.Count; index++)
            {
                if (SolventComposition[index].Used == true)
                {
                    percentage -= SolventComposition[index].Percentage;
                }
            }

            // Example: B used at 30, C unused at 20 and D used at 80 gives 100 - 30 - 80 = -10,
            // which is clamped to 0; with only B used at 30, A gets 70. Only channel A is changed,
            // the other channels keep their values even when their sum exceeds 100.
            SolventComposition[0].Percentage = percentage > 0 ? percentage : 0;
        }

        /// <summary>
        /// Supplies the serializer type paired with this class; OnCopyFromSerializer and
        /// OnCopyToSerializer cast their argument to the same type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new PumpValveClusterSerializer.PumpValveClusterMethod();
        }

        #region Define Timetable for object
        /// <summary>
        /// Timetable factories that mirror the two constructors; the casts require the root and all
        /// four counterpart timetables to be of the cluster types.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new PumpValveClusterTimetable((PumpValveClusterMethod)root, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower,
             MethodBaseTypeTimetable upper,
             MethodBaseTypeTimetable fullDefault,
             MethodBaseTypeTimetable defaultData)
        {
            return new PumpValveClusterTimetable((PumpValveClusterMethod)root, (PumpValveClusterTimetable)lower, (PumpValveClusterTimetable)upper,
                (PumpValveClusterTimetable)fullDefault, (PumpValveClusterTimetable)defaultData);
        }
        #endregion

        /// <summary>
        /// Factory passed to ListHelper for new solvent elements at a given index. Infrastructure
        /// data gets a plain element of this object's data kind. Otherwise the lower, upper,
        /// default and full default counterparts are each taken from the same index of the
        /// corresponding method, and the new element is bound to those four.
        /// </summary>
        private MethodSolventElementType CreateSolventElement(Type type, int index)
        {
            // In case this object contains infrastructure data there is no need to care about limits.
            if (ContainsInfrastructureData == true)
            {
                return new MethodSolventElementType((PumpValveClusterMethod)Root, TypeOfData);
            }

            // Getting the lower limit elements for the current index
            MethodSolventElementType lower;

            // When an index lies outside a counterpart list, a fresh element of that data kind is
            // used instead; for example, with limit lists of 2 elements, index 3 gets freshly
            // created lower and upper elements.
            if ((index >= 0) && (index < (this.LowerLimit.SolventComposition.Count)))
            {
                lower = this.LowerLimit.SolventComposition[index];
            }
            else
            {
                lower = new MethodSolventElementType((PumpValveClusterMethod)Root, MethodPart.DataType.LowerLimit);
            }

            // Getting the upper limit elements for the current index
            MethodSolventElementType upper;

            if ((index >= 0) && (index < (this.UpperLimit.SolventComposition.Count)))
            {
                upper = this.UpperLimit.SolventComposition[index];
            }
            else
            {
                upper = new MethodSolventElementType((PumpValveClusterMethod)Root, MethodPart.DataType.UpperLimit);
            }

            // Getting the default limit elements for the current index
            MethodSolventElementType defaultData;

            if ((index >= 0) && (index < (this.Default.SolventComposition.Count)))
            {
                defaultData = this.Default.SolventComposition[index];
            }
            else
            {
                defaultData = new MethodSolventElementType((PumpValveClusterMethod)Root, MethodPart.DataType.Default);
            }

            // Getting the full default elements for the current index
            MethodSolventElementType fullDefault;

            if ((index >= 0) && (index < (this.FullDefault.SolventComposition.Count)))
            {
                fullDefault = this.FullDefault.SolventComposition[index];
            }
            else
            {
                fullDefault = new MethodSolventElementType((PumpValveClusterMethod)Root, MethodPart.DataType.FullDefault);
            }

            return new MethodSolventElementType((PumpValveClusterMethod)Root, lower, upper, fullDefault, defaultData);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast means OnCopyFrom accepts only another PumpValveClusterMethod; any other
            // business object throws InvalidCastException.
            PumpValveClusterMethod source = (PumpValveClusterMethod)src;

            // copy content of class PumpValveClusterMethod
            this.Flow = source.Flow;

            // Pressure limits are copied through the helper Value setters rather than through
            // fields.
            this.HighPressureLimit = source.HighPressureLimit;
            this.LowPressureLimit = source.LowPressureLimit;
            this.MaximumFlowRamp = source.MaximumFlowRamp;
            this.PrimaryChannel = source.PrimaryChannel;
            // The private valid flags travel with their values, so the copy reports the same
            // missing or unnecessary settings during adaptation and the consistency check as the
            // source would.
            m_primaryChannelValid = source.m_primaryChannelValid;
            // Solvent lists are merged through ListHelper, with CreateSolventElement supplying any
            // new element bound to this object's counterparts at that index.
            ListHelper.CopyFrom(this.SolventComposition, source.SolventComposition, this.CreateSolventElement);
            this.StrokeMode = source.StrokeMode;
            m_strokeModeValid = source.m_strokeModeValid;
            this.StrokeA.CopyFrom(source.StrokeA);
            this.StrokeB.CopyFrom(source.StrokeB);
            // copy valid handling flag
            m_strokeBValid = source.m_strokeBValid;
            this.FlowRampDown = source.FlowRampDown;
            m_flowRampDownValid = source.m_flowRampDownValid;
            this.ExpectedMixerType = source.ExpectedMixerType;
            m_expectedMixerTypeValid = source.m_expectedMixerTypeValid;
            // Assigned after ExpectedMixerType, so a configuration label loaded by the
            // ExpectedMixerType setter is replaced by the source's label.
            this.CustomMixerType = source.CustomMixerType;
            this.MixerSelection.CopyFrom(source.MixerSelection);
            m_mixerSelectionValid = source.m_mixerSelectionValid;

            // Copy unit and limits related members
            this.Flow_FormatString = source.Flow_FormatString;
            this.Flow_InputMask = source.Flow_InputMask;
            this.Flow_Unit = source.Flow_Unit;
            // The pressure limit unit, format string and input mask setters discard their values,
            // so these six assignments leave those properties tied to the helpers.
            this.HighPressureLimit_FormatString = source.HighPressureLimit_FormatString;
            this.HighPressureLimit_InputMask = source.HighPressureLimit_InputMask;
            this.HighPressureLimit_Unit = source.HighPressureLimit_Unit;
            this.LowPressureLimit_FormatString = source.LowPressureLimit_FormatString;
            this.LowPressureLimit_InputMask = source.LowPressureLimit_InputMask;
            this.LowPressureLimit_Unit = source.LowPressureLimit_Unit;
            this.MaximumFlowRamp_FormatString = source.MaximumFlowRamp_FormatString;
            this.MaximumFlowRamp_InputMask = source.MaximumFlowRamp_InputMask;
            this.MaximumFlowRamp_Unit = source.MaximumFlowRamp_Unit;
            this.FlowRampDown_FormatString = source.FlowRampDown_FormatString;
            this.FlowRampDown_InputMask = source.FlowRampDown_InputMask;
            this.FlowRampDown_Unit = source.FlowRampDown_Unit;
        }

        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);

            // Cast to the serializer type created by CreateSerializerObject; any other object type
            // throws InvalidCastException.
            PumpValveClusterSerializer.PumpValveClusterMethod ser = (PumpValveClusterSerializer.PumpValveClusterMethod)serObject;

            // Copy content of class PumpValveClusterMethod
            this.Flow = FromSerDouble(ser.Flow);

            this.HighPressureLimit = FromSerDouble(ser.HighPressureLimit);
            this.LowPressureLimit = FromSerDouble(ser.LowPressureLimit);
            this.MaximumFlowRamp = FromSerDouble(ser.MaximumFlowRamp);
            ListHelper.CopyFromSerializer(this.SolventComposition, ser.SolventComposition, this.CreateSolventElement);
            BusinessObject.FromSerObject(this.StrokeA, ser.StrokeA);
            // The valid flags record what the serialized data contained: nested objects count when
            // non-null, plain values when their Specified field was set. They are set before the
            // branches below because the non-infrastructure branch passes them in along with the
            // full default values.
            m_strokeBValid = (ser.StrokeB != null);
            m_primaryChannelValid = ser.PrimaryChannelSpecified;
            m_strokeModeValid = ser.StrokeModeSpecified;
            m_flowRampDownValid = ser.FlowRampDownSpecified;
            m_expectedMixerTypeValid = ser.ExpectedMixerTypeSpecified;
            m_mixerSelectionValid = (ser.MixerSelection != null);

            // Infrastructure data takes an optional value only where the current configuration
            // allows it and otherwise leaves it as it was; method data always assigns each
            // optional setting, with the full default and valid flag handed to the conversion
            // helpers.
            if (ContainsInfrastructureData == true)
            {
                // copy specified members
                if (this.PrimaryChannelSpecified == true)
                    this.PrimaryChannel = BusinessObject.FromSerEnum(MapPrimaryChannel(ser.PrimaryChannel), ser.PrimaryChannelSpecified);
                // Stroke B is gated on the configured stroke setting count rather than on
                // StrokeBSpecified, so it is read even when a synchronized stroke mode makes
                // StrokeBSpecified false.
                if (this.Configuration.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported > 1)
                    BusinessObject.FromSerObject(this.StrokeB, ser.StrokeB);
                if (this.StrokeModeSpecified == true)
                    this.StrokeMode = BusinessObject.FromSerEnum(MapStrokeMode(ser.StrokeMode));
                if (this.FlowRampDownSpecified == true)
                    this.FlowRampDown = FromSerDouble(ser.FlowRampDown);
                if (this.ExpectedMixerTypeSpecified == true)
                    this.ExpectedMixerType = BusinessObject.FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(ser.ExpectedMixerType));
                if (this.CustomMixerTypeSpecified == true)
                    this.CustomMixerType = FromSerString(ser.CustomMixerType);
                if (this.Configuration.SupportedPumpCapabilities.IsMixerSelectionSupported == true)
                    BusinessObject.FromSerObject(this.MixerSelection, ser.MixerSelection);
            }
            else
            {
                // Use default values in case a specified value is not valid
                this.PrimaryChannel = BusinessObject.FromSerEnum<PrimaryChannelEnum>(MapPrimaryChannel(ser.PrimaryChannel), ser.PrimaryChannelSpecified,
                    FullDefault.PrimaryChannel, m_primaryChannelValid);
                BusinessObject.FromSerObject(this.StrokeB, ser.StrokeB, FullDefault.StrokeB, m_strokeBValid);
                this.StrokeMode = BusinessObject.FromSerEnum<StrokeModeEnum>(MapStrokeMode(ser.StrokeMode), ser.StrokeModeSpecified, FullDefault.StrokeMode,
                    m_strokeModeValid);
                this.FlowRampDown = FromSerDouble(ser.FlowRampDown, ser.FlowRampDownSpecified, FullDefault.FlowRampDown, m_flowRampDownValid);
                this.ExpectedMixerType = BusinessObject.FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(ser.ExpectedMixerType), ser.ExpectedMixerTypeSpecified,
                    FullDefault.ExpectedMixerType, m_expectedMixerTypeValid);
                // Copied as stored, with no default fallback; this comes after ExpectedMixerType,
                // whose setter may already have loaded the configuration label.
                this.CustomMixerType = FromSerString(ser.CustomMixerType);
                BusinessObject.FromSerObject(this.MixerSelection, ser.MixerSelection, FullDefault.MixerSelection, m_mixerSelectionValid);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            PumpValveClusterSerializer.PumpValveClusterMethod ser = (PumpValveClusterSerializer.PumpValveClusterMethod)serObj;

            // copy content of class PumpValveClusterMethod
            ser.Flow = this.Flow;
            ser.HighPressureLimit = this.HighPressureLimit;
            ser.LowPressureLimit = this.LowPressureLimit;
            ser.MaximumFlowRamp = this.MaximumFlowRamp;
            ser.SolventComposition = ListHelper.CopyToSerializer<MethodSolventElementType, PumpValveClusterSerializer.SolventElementType>(this.SolventComposition, true);
            // Each optional value is written with its current Specified flag, which comes from the
            // configuration rather than from the valid flags, so a value the configuration no
            // longer allows is marked unspecified even if it was loaded.
            ser.StrokeModeSpecified = StrokeModeSpecified;
            ser.StrokeMode = MapStrokeMode(StrokeMode);
            ser.StrokeA = BusinessObject.ToSerObject<PumpValveClusterSerializer.MinimumStrokeType>(this.StrokeA);
            ser.PrimaryChannelSpecified = PrimaryChannelSpecified;
            ser.PrimaryChannel = MapPrimaryChannel(this.PrimaryChannel);
            // Stroke B, the custom mixer string and the mixer selection take their Specified flag
            // as an argument instead of having a separate serializer flag set here.
            ser.StrokeB = BusinessObject.ToSerObject<PumpValveClusterSerializer.MinimumStrokeType>(this.StrokeB, StrokeBSpecified);
            ser.FlowRampDown = this.FlowRampDown;
            ser.FlowRampDownSpecified = this.FlowRampDownSpecified;
            ser.ExpectedMixerType = Helper.MapMixerType(this.ExpectedMixerType);
            ser.ExpectedMixerTypeSpecified = this.ExpectedMixerTypeSpecified;
            ser.CustomMixerType = BusinessObject.ToSerString(CustomMixerType, CustomMixerTypeSpecified);
            ser.MixerSelection = BusinessObject.ToSerObject<PumpValveClusterSerializer.MixerSelectionType>(this.MixerSelection, this.MixerSelectionSpecified);
        }
        #endregion

        #region Methods for Config verification
        /// <summary>
        /// Solvent elements at or beyond the configured channel count are excluded from the
        /// configuration check; for example, 4 elements on a 2-channel system skip indexes 2 and 3,
        /// and OnIsConsistentWithConfig reports the count mismatch instead. An element not found in
        /// the list gets index -1 and goes to the base check.
        /// </summary>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // Restriction to avoid that we cut indexes in systems with decreased number of pump channels

            if (nestedObject is MethodSolventElementType)
            {
                int numberOfPumpChannels = Configuration.SupportedPumpCapabilities.NumberOfPumpChannels;
                if (this.SolventComposition.IndexOf((MethodSolventElementType)nestedObject) >= numberOfPumpChannels)
                    return true;
            }

            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // The explicit comparisons further down replace this result only with a higher
            // ResolutionEnum value, treating the enum as an ordered level of required action.
            ResolutionEnum resolutionRequired = base.OnIsConsistentWithConfig(inconsistencies);

            // Check if inconsistencies can be solved automatically
            CheckIfMissing("StrokeMode", PumpValveClusterMethodResources.Property_StrokeMode, StrokeModeSpecified, m_strokeModeValid, inconsistencies, ref resolutionRequired, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("StrokeMode", PumpValveClusterMethodResources.Property_StrokeMode, StrokeModeSpecified, m_strokeModeValid, inconsistencies, ref resolutionRequired, ResolutionEnum.ManualResolutionRecommended);

            // Each optional setting is checked both ways from its Specified flag and valid flag: a
            // missing setting is marked automatically resolvable, matching OnAdaptToConfig taking
            // it from the full default, and an unnecessary one is marked with recommended manual
            // resolution.
            CheckIfMissing("StrokeB", PumpValveClusterMethodResources.String_StrokeB, StrokeBSpecified, m_strokeBValid, inconsistencies, ref resolutionRequired, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("StrokeB", PumpValveClusterMethodResources.String_StrokeB, StrokeBSpecified, m_strokeBValid, inconsistencies, ref resolutionRequired, ResolutionEnum.ManualResolutionRecommended);

            CheckIfMissing("PrimaryChannel", PumpValveClusterMethodResources.Property_PrimaryChannel, PrimaryChannelSpecified, m_primaryChannelValid, inconsistencies, ref resolutionRequired, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("PrimaryChannel", PumpValveClusterMethodResources.Property_PrimaryChannel, PrimaryChannelSpecified, m_primaryChannelValid, inconsistencies, ref resolutionRequired, ResolutionEnum.ManualResolutionRecommended);

            CheckIfMissing("FlowRampDown", PumpValveClusterMethodResources.Property_FlowRampDown, FlowRampDownSpecified, m_flowRampDownValid, inconsistencies, ref resolutionRequired, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("FlowRampDown", PumpValveClusterMethodResources.Property_FlowRampDown, FlowRampDownSpecified, m_flowRampDownValid, inconsistencies, ref resolutionRequired, ResolutionEnum.ManualResolutionRecommended);

            CheckIfMissing("ExpectedMixerType", PumpValveClusterMethodResources.Property_ExpectedMixerType, ExpectedMixerTypeSpecified, m_expectedMixerTypeValid, inconsistencies, ref resolutionRequired, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("ExpectedMixerType", PumpValveClusterMethodResources.Property_ExpectedMixerType, ExpectedMixerTypeSpecified, m_expectedMixerTypeValid, inconsistencies, ref resolutionRequired, ResolutionEnum.ManualResolutionRecommended);

            // Crosscheck if expected mixer type was custom mixer but the custom mixer type is missing - in special case where the
            // current custom mixer type is supported by the pump, we can add the missing custom mixer type to the configuration.
            if ((ExpectedMixerType == MixerTypeEnum.CustomMixer) && Configuration.PumpConfig.InstalledMixerSpecified && !Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
            {
                // Recommended manual resolution unless CustomMixerType equals the firmware string
                // of a supported mixer; string.Equals compares case-sensitively and a null label
                // never matches. OnAdaptToConfig performs the corresponding replacement of the
                // expected type.
                ResolutionEnum resolution = ResolutionEnum.ManualResolutionRecommended;
                foreach (IConfigSupportedMixerType supportedMixerType in Configuration.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    if (CustomMixerType != null && CustomMixerType.Equals(supportedMixerType.MixerFwString))
                    {
                        resolution = ResolutionEnum.AutomaticallyResolvable;
                        break;
                    }
                }

                // Reevaluate overall resolution requirement for this method object
                if (resolutionRequired < resolution)
                {
                    resolutionRequired = resolution;
                }
            }

            CheckIfMissing("MixerSelection", PumpValveClusterMethodResources.Property_MixerSelection, MixerSelectionSpecified, m_mixerSelectionValid, inconsistencies, ref resolutionRequired, ResolutionEnum.AutomaticallyResolvable);
            CheckIfUnnecessary("MixerSelection", PumpValveClusterMethodResources.Property_MixerSelection, MixerSelectionSpecified, m_mixerSelectionValid, inconsistencies, ref resolutionRequired, ResolutionEnum.ManualResolutionRecommended);

            // Check solvent composition is supported by pump (infrastructure)
            int numberOfPumpChannels = Configuration.SupportedPumpCapabilities.NumberOfPumpChannels;

            // Fewer solvent elements than pump channels is automatically resolvable, because
            // OnAdaptToConfig appends the missing elements from the full default.
            if (numberOfPumpChannels > this.SolventComposition.Count)
            {
                // The caption is formatted with the current element count first and the configured
                // channel count second.
                string caption = String.Format(PumpValveClusterMethodResources.MethodVerificationError_SolventCompositionCount, this.SolventComposition.Count, numberOfPumpChannels);
                inconsistencies.Add(new BOValidationError(nameof(SolventComposition), nameof(PumpValveClusterMethodResources.Property_SolventComposition), null, caption, this, Root));

                // Reevaluate overall resolution requirement for this method object
                if (resolutionRequired < ResolutionEnum.AutomaticallyResolvable)
                {
                    resolutionRequired = ResolutionEnum.AutomaticallyResolvable;
                }
            }
            else if (numberOfPumpChannels < this.SolventComposition.Count)
            {
                string caption = String.Format(PumpValveClusterMethodResources.MethodVerificationError_SolventCompositionCount, this.SolventComposition.Count, numberOfPumpChannels);
                inconsistencies.Add(new BOValidationError(nameof(SolventComposition), nameof(PumpValveClusterMethodResources.Property_SolventComposition), null, caption, this, Root));

                // Surplus elements need manual resolution only when one of them is in use.
                // Example: 2 channels and 4 elements with element 3 used gives
                // ManualResolutionRequired; with elements 2 and 3 both unused, the surplus can be
                // cut automatically.
                bool solventIsUsed = false;
                for (int index = numberOfPumpChannels; index < this.SolventComposition.Count; index++) solventIsUsed |= this.SolventComposition[index].Used;

                if (solventIsUsed == false)
                {
                    // Reevaluate overall resolution requirement for this method object
                    if (resolutionRequired < ResolutionEnum.AutomaticallyResolvable)
                    {
                        resolutionRequired = ResolutionEnum.AutomaticallyResolvable;
                    }
                }
                else
                {
                    if (resolutionRequired < ResolutionEnum.ManualResolutionRequired)
                    {
                        resolutionRequired = ResolutionEnum.ManualResolutionRequired;
                    }
                }
            }

            return resolutionRequired;
        }
        #endregion

        #region methods for methodconverter
        /// <summary>
        /// Maps a limit or default data kind to the matching pump device method held by the pump
        /// configuration; any other data kind throws ArgumentOutOfRangeException.
        /// </summary>
        private Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod GetPumpInfrastructureMethod(MethodPart.DataType typeOfData)
        {
            switch (typeOfData)
            {
                case MethodPart.DataType.LowerLimit:
                    return Configuration.PumpConfig.PumpDeviceLowerLimitMethod;
                case MethodPart.DataType.UpperLimit:
                    return Configuration.PumpConfig.PumpDeviceUpperLimitMethod;
                case MethodPart.DataType.Default:
                    return Configuration.PumpConfig.PumpDeviceDefaultMethod;
                case MethodPart.DataType.FullDefault:
                    return Configuration.PumpConfig.PumpDeviceFullDefaultMethod;
                default:
                    throw new ArgumentOutOfRangeException("typeOfData");
            }
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Infrastructure data is rebuilt entirely from the pump configuration's method of the
            // same data kind with every valve at position 0; method data is instead reconciled
            // setting by setting below.
            if (ContainsInfrastructureData == true)
            {
                // One zero entry per valve configuration, in the order that
                // ChannelConfig.ValveConfigIndex indexes into during the copy.
                List<int> valvePositions = new List<int>();
                foreach (ValveSubConfig valveConfig in Configuration.ValveConfigs)
                {
                    valvePositions.Add(0);
                }

                CopyFromPumpMethodAndValvePositions(GetPumpInfrastructureMethod(this.TypeOfData), valvePositions);
            }
            else
            {
                // For each optional setting: if the configuration now allows it but the data
                // lacked it, the full default value is taken and marked valid; if it no longer
                // applies, only the valid flag is cleared and the stored value is kept.
                if ((StrokeModeSpecified == true) && (m_strokeModeValid == false))
                {
                    this.StrokeMode = FullDefault.StrokeMode;
                    m_strokeModeValid = true;
                }
                else if ((StrokeModeSpecified == false) && (m_strokeModeValid == true))
                {
                    m_strokeModeValid = false;
                }
                if ((StrokeBSpecified == true) && (m_strokeBValid == false))
                {
                    this.StrokeB.CopyFrom(FullDefault.StrokeB);
                    m_strokeBValid = true;
                }
                else if ((StrokeBSpecified == false) && (m_strokeBValid == true))
                {
                    m_strokeBValid = false;
                }
                if ((PrimaryChannelSpecified == true) && (m_primaryChannelValid == false))
                {
                    this.PrimaryChannel = FullDefault.PrimaryChannel;
                    m_primaryChannelValid = true;
                }
                else if ((PrimaryChannelSpecified == false) && (m_primaryChannelValid == true))
                {
                    m_primaryChannelValid = false;
                }
                if ((FlowRampDownSpecified == true) && (m_flowRampDownValid == false))
                {
                    this.FlowRampDown = FullDefault.FlowRampDown;
                    m_flowRampDownValid = true;
                }
                else if ((FlowRampDownSpecified == false) && (m_flowRampDownValid == true))
                {
                    m_flowRampDownValid = false;
                }
                if ((ExpectedMixerTypeSpecified == true) && (m_expectedMixerTypeValid == false))
                {
                    this.ExpectedMixerType = FullDefault.ExpectedMixerType;
                    m_expectedMixerTypeValid = true;
                }
                else if ((ExpectedMixerTypeSpecified == false) && (m_expectedMixerTypeValid == true))
                {
                    m_expectedMixerTypeValid = false;
                }

                // Crosscheck if mixer type is custom and fix invalid type in case the current custom type is indeed
                // supported by the mixer
                if ((ExpectedMixerType == MixerTypeEnum.CustomMixer) && Configuration.PumpConfig.InstalledMixerSpecified && !Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
                {
                    // Each pass first sets ExpectedMixerType back to the full default, so after
                    // the loop it holds the supported type whose firmware string matches
                    // CustomMixerType, or the full default when nothing matched; with an empty
                    // supported list it stays CustomMixer. Each assignment runs the setter and
                    // re-evaluates CustomMixerTypeSpecified.
                    foreach (IConfigSupportedMixerType supportedMixerType in Configuration.SupportedPumpCapabilities.SupportedMixerTypes)
                    {
                        this.ExpectedMixerType = FullDefault.ExpectedMixerType;
                        if (CustomMixerType != null && CustomMixerType.Equals(supportedMixerType.MixerFwString))
                        {
                            this.ExpectedMixerType = supportedMixerType.MixerType;
                            break;
                        }
                    }
                }

                if ((MixerSelectionSpecified == true) && (m_mixerSelectionValid == false))
                {
                    this.MixerSelection.CopyFrom(FullDefault.MixerSelection);
                    m_mixerSelectionValid = true;
                }
                else if ((MixerSelectionSpecified == false) && (m_mixerSelectionValid == true))
                {
                    m_mixerSelectionValid = false;
                }

                int numberOfPumpChannels = Configuration.SupportedPumpCapabilities.NumberOfPumpChannels;

                // Cut solventComposition
                while (this.SolventComposition.Count > (numberOfPumpChannels))
                {
                    // Surplus elements are removed from the end, so the lower channel indexes keep
                    // their settings; for example, 4 elements on a 2-channel system lose indexes 3
                    // and then 2.
                    this.SolventComposition.RemoveAt(this.SolventComposition.Count - 1);
                }
                // append solventComposition
                for (int index = this.SolventComposition.Count; index < numberOfPumpChannels; index++)
                {
                    // New elements get their counterparts from CreateSolventElement and their
                    // values from the full default at the same index, which must therefore already
                    // hold at least numberOfPumpChannels elements.
                    MethodSolventElementType newItem = this.CreateSolventElement(typeof(MethodSolventElementType), index);
                    newItem.CopyFrom(this.FullDefault.SolventComposition[index]);
                    this.SolventComposition.Add(newItem);
                }
            }
        }

        #region enum map functions
        /// <summary>
        /// Conversions between this driver's enums and the pump driver's enums, used when splitting
        /// into or building from a pump method; an unlisted value throws ArgumentException.
        /// </summary>
        static private PrimaryChannelEnum MapPumpPrimaryChannel(PumpBO.PrimaryChannelEnum src)
        {
            switch (src)
            {
                case PumpBO.PrimaryChannelEnum.Automatic: return PrimaryChannelEnum.Automatic;
                case PumpBO.PrimaryChannelEnum.ChannelA: return PrimaryChannelEnum.ChannelA;
                case PumpBO.PrimaryChannelEnum.ChannelB: return PrimaryChannelEnum.ChannelB;
                case PumpBO.PrimaryChannelEnum.ChannelC: return PrimaryChannelEnum.ChannelC;
                case PumpBO.PrimaryChannelEnum.ChannelD: return PrimaryChannelEnum.ChannelD;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }

        /// <summary>
        /// Inverse primary channel mapping used by CopyToPumpMethod.
        /// </summary>
        static private PumpBO.PrimaryChannelEnum MapPumpPrimaryChannel(PrimaryChannelEnum src)
        {
            switch (src)
            {
                case PrimaryChannelEnum.Automatic: return PumpBO.PrimaryChannelEnum.Automatic;
                case PrimaryChannelEnum.ChannelA: return PumpBO.PrimaryChannelEnum.ChannelA;
                case PrimaryChannelEnum.ChannelB: return PumpBO.PrimaryChannelEnum.ChannelB;
                case PrimaryChannelEnum.ChannelC: return PumpBO.PrimaryChannelEnum.ChannelC;
                case PrimaryChannelEnum.ChannelD: return PumpBO.PrimaryChannelEnum.ChannelD;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }

        /// <summary>
        /// Stroke mode conversions in both directions between the pump driver and this driver, with
        /// the same throwing default.
        /// </summary>
        static private StrokeModeEnum MapPumpStrokeMode(PumpBO.StrokeModeEnum src)
        {
            switch (src)
            {
                case PumpBO.StrokeModeEnum.NotSynchronized: return StrokeModeEnum.NotSynchronized;
                case PumpBO.StrokeModeEnum.Synchronized: return StrokeModeEnum.Synchronized;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }

        static private PumpBO.StrokeModeEnum MapPumpStrokeMode(StrokeModeEnum src)
        {
            switch (src)
            {
                case StrokeModeEnum.NotSynchronized: return PumpBO.StrokeModeEnum.NotSynchronized;
                case StrokeModeEnum.Synchronized: return PumpBO.StrokeModeEnum.Synchronized;
                default: throw new ArgumentException(string.Format("Unknown enum {0} used", src));
            }
        }
        #endregion
        /// <summary>
        /// Copy the method from a pump method forming a valve default method
        /// </summary>
        /// <param name="source">Source method</param>
        /// <param name="valvePositions">List of valve positions</param>
        private void CopyFromPumpMethodAndValvePositions(PumpBO.PumpMethod source, List<int> valvePositions)
        {
            this.StopTime.CopyFrom(source.StopTime);
            this.PostTime.CopyFrom(source.PostTime);
            this.ExtContacts.CopyFrom(source.ExtContacts);
            this.Flow = source.Flow;
            this.HighPressureLimit = source.HighPressureLimit;
            this.LowPressureLimit = source.LowPressureLimit;
            this.MaximumFlowRamp = source.MaximumFlowRamp;
            this.PrimaryChannel = MapPumpPrimaryChannel(source.PrimaryChannel);
            ((PumpValveClusterTimetable)Timetable).CopyFromPumpMethod((PumpBO.PumpTimetable)source.Timetable);

            // Solvents are first built into a separate list: each pump channel is mapped to a
            // cluster channel, the channel configs for valve slots 0 and 1 are looked up, and
            // their ValveConfigIndex selects a position from valvePositions. The list is then
            // merged into SolventComposition through ListHelper.
            BindingList<MethodSolventElementType> mappedSolventComposition = new BindingList<MethodSolventElementType>();
            int index = 0;
            foreach (Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType solvent in source.SolventComposition)
            {
                // The running index gives each new element the counterparts at the same position
                // as its source solvent.
                MethodSolventElementType newSolventElement = this.CreateSolventElement(typeof(MethodSolventElementType), index);
                int channel = MethodSolventElementType.MapPumpChannel(solvent.Channel);
                ChannelConfig valveAControl = Configuration.FindChannelConfig(channel, 0);
                ChannelConfig valveBControl = Configuration.FindChannelConfig(channel, 1);

                int valveAPosition = 0;
                // A missing channel config or an index outside valvePositions yields position 0.
                // Example: valvePositions [2, 5] with ValveConfigIndex 1 gives 5; ValveConfigIndex
                // 3 gives 0.
                if ((valveAControl != null) && (valveAControl.ValveConfigIndex >= 0) && (valveAControl.ValveConfigIndex < valvePositions.Count))
                {
                    valveAPosition = valvePositions[valveAControl.ValveConfigIndex];
                }

                int valveBPosition = 0;
                if ((valveBControl != null) && (valveBControl.ValveConfigIndex >= 0) && (valveBControl.ValveConfigIndex < valvePositions.Count))
                {
                    valveBPosition = valvePositions[valveBControl.ValveConfigIndex];
                }
                newSolventElement.CopyFromPumpMethodAndValvePositions(solvent, valveAPosition, valveBPosition);
                mappedSolventComposition.Add(newSolventElement);
                index++;
            }

            ListHelper.CopyFrom(this.SolventComposition, mappedSolventComposition, this.CreateSolventElement);

            // The ExpectedMixerType setter may load the configured custom label, which the
            // following line replaces with the pump method's custom type.
            this.StrokeMode = MapPumpStrokeMode(source.StrokeMode);
            this.StrokeA.CopyFromPumpMethod(source.StrokeA);
            this.StrokeB.CopyFromPumpMethod(source.StrokeB);
            this.FlowRampDown = source.FlowRampDown;
            this.ExpectedMixerType = Helper.MapPumpMixerType(source.ExpectedMixerType);
            this.CustomMixerType = source.CustomMixerType;
            this.MixerSelection.CopyFromPumpMethod(source.MixerSelection);
        }

        /// <summary>
        /// Copy the method to a pump method forming a part of a valve default method
        /// </summary>
        /// <param name="dest">Destination method</param>
        private void CopyToPumpMethod(PumpBO.PumpMethod dest)
        {
            dest.StopTime.CopyFrom(this.StopTime);
            dest.PostTime.CopyFrom(this.PostTime);
            dest.ExtContacts.CopyFrom(this.ExtContacts);
            dest.Flow = Flow;
            dest.HighPressureLimit = HighPressureLimit;
            dest.LowPressureLimit = LowPressureLimit;
            dest.MaximumFlowRamp = MaximumFlowRamp;
            dest.PrimaryChannel = MapPumpPrimaryChannel(PrimaryChannel);
            // The loop runs over the destination's element count and reads this method's element
            // at the same index, so this method must hold at least as many solvent elements as the
            // pump method.
            for (int index = 0; index < dest.SolventComposition.Count; index++)
            {
                this.SolventComposition[index].CopyToPumpMethod(dest.SolventComposition[index]);
            }
            dest.StrokeMode = MapPumpStrokeMode(StrokeMode);
            this.StrokeA.CopyToPumpMethod(dest.StrokeA);
            this.StrokeB.CopyToPumpMethod(dest.StrokeB);
            dest.FlowRampDown = FlowRampDown;
            dest.ExpectedMixerType = Helper.MapPumpMixerType(ExpectedMixerType);
            dest.CustomMixerType = CustomMixerType;
            this.MixerSelection.CopyToPumpMethod(dest.MixerSelection);

            // Disable extended emulation if it is supported
            if (dest.EmulationModeSpecified == true)
                dest.EmulationMode.Enabled = false;

            // Quick mix is switched off unconditionally, while emulation is switched off only
            // where the pump method carries an emulation mode.
            dest.QuickMix.Enabled = false;

            // Disable binary LUT if solvent strength calculation is not supported
            if (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.SolventTypeDefinitionSupported == Agilent.LCDrivers.Pump.BusinessObjects.SolventTypeDefinitionEnum.None)
            {
                dest.UseSolventTypes = false;

                // Override compressibility only if compressibility settings are supported
                if (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported > 0)
                {
                    // Channel A compressibility is switched to a fixed value when at least one
                    // compressibility setting exists; the mode is set even when channel A's
                    // solvent configuration provides no value.
                    dest.CompressA.CompressibilityMode = PumpBO.CompressibilityModeEnum.CompressibilityValueSet;

                    Agilent.LCDrivers.PumpValveCluster.BusinessObjects.SolventConfiguration pumpChannelASolventConfig = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventComposition[0].SolventName);

                    // Set compressibility only in case it is provided by configuration
                    if (pumpChannelASolventConfig.CompressibilitySpecified == true)
                    {
                        // Math.Round uses round-half-to-even before the int cast, so 45.4 becomes
                        // 45 and 46.5 becomes 46.
                        dest.CompressA.CompressibilityValueSet = (int)System.Math.Round(pumpChannelASolventConfig.Compressibility);
                    }
                }
                // Override compressibility only if compressibility settings are supported
                if (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported > 1)
                {
                    // Channel B follows the same rule, but needs at least two compressibility
                    // settings and a second solvent element.
                    dest.CompressB.CompressibilityMode = PumpBO.CompressibilityModeEnum.CompressibilityValueSet;

                    Agilent.LCDrivers.PumpValveCluster.BusinessObjects.SolventConfiguration pumpChannelBSolventConfig = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventComposition[1].SolventName);

                    // Set compressibility only in case it is provided by configuration
                    if (pumpChannelBSolventConfig.CompressibilitySpecified == true)
                    {
                        dest.CompressB.CompressibilityValueSet = (int)System.Math.Round(pumpChannelBSolventConfig.Compressibility);
                    }
                }
            }
            else
            {
                // Switch on the solvent composition LUT for binary pump
                dest.UseSolventTypes = true;
            }

            // copy timetable
            ((PumpValveClusterTimetable)Timetable).CopyToPumpMethod((PumpBO.PumpTimetable)dest.Timetable);
        }

        private void CopyToValveMethod(ValveBO.ValveMethod dest, int valveIndex)
        {
            dest.StopTime.CopyFrom(this.StopTime);
            dest.PostTime.CopyFrom(this.PostTime);

            // Set before the channel lookup, so a valve with no controlling channel still gets
            // this switch mode while its position stays as it was.
            dest.PositionSwitchMode = ValveBO.SwitchPositionEnum.PositionValueSpecified;

            ChannelConfig config = ((PumpValveClusterConfig)Root.Configuration).FindChannelWithInstalledValve(valveIndex);
            if (config == null)
            {
                // No solvent selected
                return;
            }

            // Copy solvent selection depending on controlled valve
            SolventConfiguration solventConfiguration = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventComposition[config.PumpChannel].SolventName);
            // The controlling channel's pump channel picks the solvent element, whose configured
            // solvent gives a zero-based ValvePosition; the valve method counts from 1, so
            // ValvePosition 0 becomes Position 1.
            dest.Position = solventConfiguration.ValvePosition + 1;
        }

        /// <summary>
        /// Builds this method from a pump method and the valve methods, converting each one-based
        /// valve Position to the zero-based value kept per valve index; Position 3 becomes 2. The
        /// array must not be null, since foreach dereferences it.
        /// </summary>
        public void CopyFromSubMethods(PumpBO.PumpMethod pumpMethod, ValveBO.ValveMethod[] valveMethods)
        {
            List<int> valvePositions = new List<int>();
            foreach (ValveBO.ValveMethod val in valveMethods)
            {
                valvePositions.Add(val.Position - 1);
            }
            CopyFromPumpMethodAndValvePositions(pumpMethod, valvePositions);
        }

        /// <summary>
        /// Writes this method into the pump method and then into each valve method by array
        /// position, which serves as the valve index used to find its controlling channel; a null
        /// valve array writes only the pump method.
        /// </summary>
        public void CopyToSubMethods(PumpBO.PumpMethod pumpMethod, ValveBO.ValveMethod[] valveMethods)
        {
            this.CopyToPumpMethod(pumpMethod);
            if (valveMethods != null)
            {
                for (int index = 0; index < valveMethods.Length; index++)
                {
                    this.CopyToValveMethod(valveMethods[index], index);
                }
            }
        }

        /// <summary>
        /// Translates channel index to channel name
        /// </summary>
        internal static string IndexToChannel(int index)
        {
            // Maps channel indexes 0 to 3 to the resource names for channels A to D; any other
            // index throws RCDriverException.
            switch (index)
            {
                case 0: return PumpValveClusterMethodResources.String_PrimaryChannel_ChannelA;
                case 1: return PumpValveClusterMethodResources.String_PrimaryChannel_ChannelB;
                case 2: return PumpValveClusterMethodResources.String_PrimaryChannel_ChannelC;
                case 3: return PumpValveClusterMethodResources.String_PrimaryChannel_ChannelD;
                default: throw new RCDriverException("Undefined Channel " + index.ToString());
            }
        }
        #endregion

        #region Property overrides to support special return type

        /// <summary>
        /// This and the following four properties hide the base versions behind casts to the
        /// cluster types; a base value of any other type throws InvalidCastException.
        /// CreateSolventElement, OnCopyFromSerializer and OnAdaptToConfig read the counterpart
        /// methods through these properties.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterConfig Configuration { get { return (PumpValveClusterConfig)base.Configuration; } }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterMethod LowerLimit { get { return (PumpValveClusterMethod)base.LowerLimit; } }

        /// <summary>
        /// Upper Limit for method values
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterMethod UpperLimit { get { return (PumpValveClusterMethod)base.UpperLimit; } }

        /// <summary>
        /// Default method suggested to user for new methods based on instrument configuration.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterMethod Default { get { return (PumpValveClusterMethod)base.Default; } }

        /// <summary>
        /// Default method averaging representative driver
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterMethod FullDefault { get { return (PumpValveClusterMethod)base.FullDefault; } }
        #endregion

    }
}
