using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// The method business object connected to pump valve cluster method.
    /// </summary>
    public sealed partial class PumpValveClusterMethod :
        LCMethodBaseType,
        IPumpValveClusterMethod
    {
        #region private backing fields
        private double m_flow;

        private StrokeModeEnum m_strokeMode;
        private bool m_strokeModeValid;

        private readonly MinimumStrokeType m_strokeA;
        private readonly MinimumStrokeType m_strokeB;
        private bool m_strokeBValid;

	    private PressureValueHelperBar m_lowPressureLimitHelper;
	    private PressureValueHelperBar m_highPressureLimitHelper;
	    private double m_maximumFlowRamp;

        private PrimaryChannelEnum m_primaryChannel;
        private bool m_primaryChannelValid;
        private double m_flowRampDown;
        private bool m_flowRampDownValid;
        private MixerTypeEnum m_expectedMixerType;
        private bool m_expectedMixerTypeValid;
        private string m_customMixerType;

        private readonly MixerSelectionType m_mixerSelection;
        private bool m_mixerSelectionValid;

        private readonly EmulationModeType m_emulationMode;
        private bool m_emulationModeValid;

        // meta data (units, format strings)
        private string m_flowUnit;
        private string m_flowFormatString;
        private string m_flowInputMask;
        private string m_maximumFlowRampUnit;
        private string m_maximumFlowRampFormatString;
        private string m_maximumFlowRampInputMask;
        private string m_flowRampDownFormatString;
        private string m_flowRampDownInputMask;
        private string m_flowRampDownUnit;

        // config backing fields
        private bool m_isStrokeSynchronizationSupported;
        private int m_numberOfStrokeSettingsSupported;
        private int m_numberOfPumpChannels;
        private int m_numberOfDriveAssemblies;
        private bool m_isFlowRampDownSettingSupported;

        // specifies attributes
        private bool m_strokeModeSpecified;
        private bool m_strokeBSpecified;
        private bool m_primaryChannelSpecified;
        private bool m_flowRampDownSpecified;
        private bool m_expectedMixerTypeSpecified;
        private bool m_customMixerTypeSpecified;
        private bool m_mixerSelectionSpecified;
        private bool m_emulationModeSpecified;

        // helper
        private IISET1SystemDescriptionsService m_iSET1SystemDescriptionsService;

        /// <summary>
        /// List the available primary channels for this Pump Valve Cluster method
        /// </summary>
        /// <param name="numberOfSolventChannels"></param>
        /// <returns></returns>
        static public List<DataBindingHelper.EnumerationValue> GetPrimaryChannelEnumStringList(int numberOfSolventChannels)
        {
            // Automatic is always offered. Channels A to D are added up to the given count, so 2
            // yields Automatic, A and B. Counts above 4 add nothing more.
            List<DataBindingHelper.EnumerationValue> lEnum = new List<DataBindingHelper.EnumerationValue>();

            lEnum.Add(new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterMethodResources.String_PrimaryChannel_Automatic, PrimaryChannelEnum.Automatic));

            if (numberOfSolventChannels >= 1)
                lEnum.Add(new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelA, PrimaryChannelEnum.ChannelA));
            if (numberOfSolventChannels >= 2)
                lEnum.Add(new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelB, PrimaryChannelEnum.ChannelB));
            if (numberOfSolventChannels >= 3)
                lEnum.Add(new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelC, PrimaryChannelEnum.ChannelC));
            if (numberOfSolventChannels >= 4)
                lEnum.Add(new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelD, PrimaryChannelEnum.ChannelD));
            return lEnum;
        }

        /// <summary>
        /// Gets the automatic stroke value string list as a enumeration list.
        /// </summary>
        /// <returns></returns>
        public static List<DataBindingHelper.EnumerationValue> GetAutomaticStrokeValueStringList()
        {
            // The true entry stands for automatic stroke and the false entry for an explicit
            // stroke value.
            return new List<DataBindingHelper.EnumerationValue>
                       {
                           new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterMethodResources.String_StrokeAutomatic, true),
                           new DataBindingHelper.EnumerationValue(Resources.PumpValveClusterMethodResources.String_Stroke_Value, false)
                       };
        }

		/// <summary>
		/// Gets the expected mixer types enum string list. (Filters all but custom mixer, if not configured.)
		/// </summary>
		/// <param name="configuration">The PVC configuration.</param>
		/// <returns></returns>
        public static List<DataBindingHelper.EnumerationValue> GetExpectedMixerTypes_EnumStringList(PumpValveClusterConfig configuration)
        {
            ResourceMapper rm = new ResourceMapper(Resources.PumpValveClusterMethodResources.ResourceManager);
            List<DataBindingHelper.EnumerationValue> result = new List<DataBindingHelper.EnumerationValue>();

		    // A custom mixer is offered in addition only if the configuration reports an installed
		    // custom mixer. Its configured text becomes the display string.
		    foreach(IConfigSupportedMixerType cst in configuration.SupportedPumpCapabilities.SupportedMixerTypes)
		    {
                result.Add(new DataBindingHelper.EnumerationValue(rm.GetEnumValue(cst.MixerType), cst.MixerType));
		    }
		    if(configuration.PumpConfig.InstalledMixerSpecified && configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
		    {
                result.Add(new DataBindingHelper.EnumerationValue(configuration.PumpConfig.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
		    }
            return result;
        }

		/// <summary>
		/// Gets the selected mixer types string list.
		/// </summary>
		/// <param name="configuration">The PVC configuration.</param>
		/// <returns></returns>
        public static List<DataBindingHelper.EnumerationValue> GetSelectedMixerTypesEnumStringList(PumpValveClusterConfig configuration)
        {
            ResourceMapper rm = new ResourceMapper(Resources.PumpValveClusterMethodResources.ResourceManager);
            List<DataBindingHelper.EnumerationValue> result = new List<DataBindingHelper.EnumerationValue>();

		    foreach(IConfigSupportedMixerType cst in configuration.SupportedPumpCapabilities.SupportedMixerTypes)
		    {
                result.Add(new DataBindingHelper.EnumerationValue(rm.GetEnumValue(cst.MixerType), cst.MixerType));
		    }
		    if(configuration.PumpConfig.InstalledMixerSpecified && configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
		    {
                result.Add(new DataBindingHelper.EnumerationValue(configuration.PumpConfig.InstalledMixer.CustomMixer, MixerTypeEnum.CustomMixer));
		    }
            return result;
        }

        /// <summary>
        /// Gets the timetable function mapping string list.
        /// </summary>
        /// <returns></returns>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(PumpValveClusterConfig configuration)
        {
            List<TimetableFunctionMapping> result = new List<TimetableFunctionMapping>();
            // Solvent composition changes are offered only for pumps with more than one channel.
            // External contacts are offered only if that board is installed.
            if (configuration.SupportedPumpCapabilities.NumberOfPumpChannels > 1)
            {
                result.Add(new TimetableFunctionMapping(typeof(ChangeSolventCompositionType), Resources.PumpValveClusterMethodResources.TT_ChangeSolventCompositionType));
            }
            result.Add(new TimetableFunctionMapping(typeof(ChangeFlowType), Resources.PumpValveClusterMethodResources.TT_ChangeFlowType));
            result.Add(new TimetableFunctionMapping(typeof(ChangePressureType), Resources.PumpValveClusterMethodResources.TT_ChangePressureType));
            if (configuration.IsExternalContactsBoardInstalled)
            {
                result.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts), Resources.PumpValveClusterMethodResources.TT_ChangeExternalContacts));
            }

            return result;
        }

        #endregion


        /// <summary>
        /// A list of read only solvent element instances. GUI and Di layer have to take the read only
        /// version, so they are able to listen to the changed event of the methods solvent composition binding list. 
        /// This binding list is known and able to fire. If all solvent elements are trated as read only, 
        /// the data copy algorithms will psas the solvent element instances inside the read only list and provide
        /// the basic binding list instance id to GUI and DI.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement> m_solventComposition = new BindingListWithReadOnlyInterface<MethodSolventElementType, IMethodSolventElement>();

        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        #region static conversion
        /// <summary>
        /// Each map translates between two enum families with the same members. Any value outside
        /// them throws an ArgumentException.
        /// </summary>
        private static PrimaryChannelEnum MapPrimaryChannel(Serializer.PrimaryChannelEnum src)
        {
            switch (src)
            {
                case Serializer.PrimaryChannelEnum.Automatic:
                    return PrimaryChannelEnum.Automatic;
                case Serializer.PrimaryChannelEnum.ChannelA:
                    return PrimaryChannelEnum.ChannelA;
                case Serializer.PrimaryChannelEnum.ChannelB:
                    return PrimaryChannelEnum.ChannelB;
                case Serializer.PrimaryChannelEnum.ChannelC:
                    return PrimaryChannelEnum.ChannelC;
                case Serializer.PrimaryChannelEnum.ChannelD:
                    return PrimaryChannelEnum.ChannelD;
                default:
                    throw new ArgumentException(String.Format("Unknown unit enum {0} used", src));
            }
        }

        private static Serializer.PrimaryChannelEnum MapPrimaryChannel(PrimaryChannelEnum src)
        {
            switch (src)
            {
                case PrimaryChannelEnum.Automatic:
                    return Serializer.PrimaryChannelEnum.Automatic;
                case PrimaryChannelEnum.ChannelA:
                    return Serializer.PrimaryChannelEnum.ChannelA;
                case PrimaryChannelEnum.ChannelB:
                    return Serializer.PrimaryChannelEnum.ChannelB;
                case PrimaryChannelEnum.ChannelC:
                    return Serializer.PrimaryChannelEnum.ChannelC;
                case PrimaryChannelEnum.ChannelD:
                    return Serializer.PrimaryChannelEnum.ChannelD;
                default:
                    throw new ArgumentException(String.Format("Unknown unit enum {0} used", src));
            }
        }

        private static StrokeModeEnum MapStrokeMode(Serializer.StrokeModeEnum src)
        {
            switch (src)
            {
                case Serializer.StrokeModeEnum.Synchronized:
                    return StrokeModeEnum.Synchronized;
                case Serializer.StrokeModeEnum.NotSynchronized:
                    return StrokeModeEnum.NotSynchronized;
                default:
                    throw new ArgumentException(String.Format("Unknown unit enum {0} used", src));
            }
        }


        private static Serializer.StrokeModeEnum MapStrokeMode(StrokeModeEnum src)
        {
            switch (src)
            {
                case StrokeModeEnum.Synchronized:
                    return Serializer.StrokeModeEnum.Synchronized;
                case StrokeModeEnum.NotSynchronized:
                    return Serializer.StrokeModeEnum.NotSynchronized;
                default:
                    throw new ArgumentException(String.Format("Unknown unit enum {0} used", src));
            }
        }
        #endregion

        private void UpdateConfigBackingFields()
        {
            // Reads the pump capabilities through the root's configuration, so nested parts see
            // the same values as the root.
            PumpValveClusterConfig config = (PumpValveClusterConfig)Root.Configuration;
            // Each setter below refreshes its dependent specified flag only when the value
            // actually changes.
            this.IsStrokeSynchronizationSupported = config.SupportedPumpCapabilities.IsStrokeSynchronizationSupported;
            this.NumberOfStrokeSettingsSupported = config.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported;
            this.NumberOfDriveAssemblies = config.SupportedPumpCapabilities.NumberOfDriveAssemblies;
            this.NumberOfPumpChannels = config.SupportedPumpCapabilities.NumberOfPumpChannels;
            this.IsFlowRampDownSettingSupported = config.SupportedPumpCapabilities.IsFlowRampDownSettingSupported;
            
            // These flags depend on configuration values that have no backing field here, so
            // they are refreshed explicitly.
            UpdateExpectedMixerTypeSpecified();
            UpdateCustomMixerTypeSpecified();
            UpdateMixerSelectionSpecified();
            UpdateEmulationModeSpecified();
        }



        /// <summary>
        /// refreshes the sub data by calling <see cref="OnAdaptToConfig"/>. 
        /// Call of <see cref="OnAdaptToConfig"/> will emit a property changed event.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
            // The pressure helpers hold unit and limit data derived from the configuration, so
            // they must hear of the change after the backing fields are updated.
            m_lowPressureLimitHelper.NotifyConfigChanged();
            m_highPressureLimitHelper.NotifyConfigChanged();
            ((PumpValveClusterMethod)Root).EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
        }

        /// <summary>
        /// Gets or sets if the configured pump supports stroke synchronization.
        /// </summary>
        private bool IsStrokeSynchronizationSupported
        {
            get { return m_isStrokeSynchronizationSupported; }
            set
            {
                if (m_isStrokeSynchronizationSupported != value)
                {
                    m_isStrokeSynchronizationSupported = value;
                    UpdateStrokeModeSpecified();
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of stroke settings supported by the configured pump.
        /// </summary>
        private int NumberOfStrokeSettingsSupported
        {
            get { return m_numberOfStrokeSettingsSupported; }
            set
            {
                if (m_numberOfStrokeSettingsSupported != value)
                {
                    m_numberOfStrokeSettingsSupported = value;
                    UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of pump channels of the configured pump.
        /// </summary>
        private int NumberOfPumpChannels
        {
            get { return m_numberOfPumpChannels; }
            set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    UpdatePrimaryChannelSpecified();
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of drive assemblies of the configured pump.
        /// </summary>
        private int NumberOfDriveAssemblies
        {
            get { return m_numberOfDriveAssemblies; }
            set
            {
                if (m_numberOfDriveAssemblies != value)
                {
                    m_numberOfDriveAssemblies = value;
                    UpdatePrimaryChannelSpecified();
                }
            }
        }

        /// <summary>
        /// Gets or sets if the configured pump supports the flow ramp down setting.
        /// </summary>
        private bool IsFlowRampDownSettingSupported
        {
            get { return m_isFlowRampDownSettingSupported; }
            set
            {
                if (m_isFlowRampDownSettingSupported != value)
                {
                    m_isFlowRampDownSettingSupported = value;
                    UpdateFlowRampDownSpecified();
                }
            }
        }

        internal PumpValveClusterMethod(IMethodConfiguration configuration, DataType type)
            : base(configuration, type)
        {
            // create individual parts
            m_strokeA = new MinimumStrokeType(this, type);
            m_strokeB = new MinimumStrokeType(this, type);
            m_mixerSelection = new MixerSelectionType(this, type);
            m_emulationMode = new EmulationModeType(this, type);

            // Nested parts must be registered so that the base class includes them in copying,
            // checking and change notification.
            RegisterNestedObject(m_strokeA);
            RegisterNestedObject(m_strokeB);
            RegisterNestedObject(m_mixerSelection);
            RegisterNestedObjectList(m_solventComposition);
            RegisterNestedObject(m_emulationMode);

            // Init runs after all nested parts are created and registered, so it can rely on them.
            Init();
        }

        internal PumpValveClusterMethod(IMethodConfiguration config, PumpValveClusterMethod lower, PumpValveClusterMethod upper, PumpValveClusterMethod fullDefault, PumpValveClusterMethod defaultData)
            : base(config, lower, upper, fullDefault, defaultData)
        {
            // create individual parts
            m_strokeA = new MinimumStrokeType(this, lower.StrokeA, upper.StrokeA, fullDefault.StrokeA, defaultData.StrokeA);
            m_strokeB = new MinimumStrokeType(this, lower.StrokeB, upper.StrokeB, fullDefault.StrokeB, defaultData.StrokeB);
            m_mixerSelection = new MixerSelectionType(this, lower.MixerSelection, upper.MixerSelection, fullDefault.MixerSelection, defaultData.MixerSelection);
            m_emulationMode = new EmulationModeType(this, lower.EmulationMode, upper.EmulationMode, fullDefault.EmulationMode, defaultData.EmulationMode);

            RegisterNestedObject(m_strokeA);
            RegisterNestedObject(m_strokeB);
            RegisterNestedObject(m_mixerSelection);
            RegisterNestedObjectList(m_solventComposition);
            RegisterNestedObject(m_emulationMode);

            Init();
        }

        /// <summary>
        /// Gets or sets the pump's flow in μl/min
        /// </summary>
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

        /// <summary>
        /// Gets or sets how the two analytical pump strokes shall be synchronized during the run
        /// </summary>
        public StrokeModeEnum StrokeMode
        {
            get { return m_strokeMode; }
            set 
            {
                if (m_strokeMode != value)
                {
                    m_strokeMode = value;
                    OnPropertyChanged("StrokeMode");
                    // Switching between synchronized and not synchronized changes whether stroke B
                    // applies.
                    UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// refreshes the <see cref="StrokeModeSpecified"/> flag
        /// </summary>
        private void UpdateStrokeModeSpecified()
        {
            StrokeModeSpecified = IsStrokeSynchronizationSupported;
        }

        /// <summary>
        /// Gets or sets if the <see cref="StrokeMode"/> member is specified (snetable) or not.
        /// </summary>
        public bool StrokeModeSpecified
        {
            get { return m_strokeModeSpecified; }
            private set 
            {
                if (m_strokeModeSpecified!= value)
                {
                    m_strokeModeSpecified = value;
                    OnPropertyChanged("StrokeModeSpecified");
                    // Stroke B's flag depends on this flag, so it is refreshed whenever this flag
                    // flips.
                    UpdateStrokeBSpecified();
                }
            }
        }

        /// <summary>
        /// Gets or sets the pump stroke 'A':the volume is defined by the lower limits of the pump stroke length and speed
        /// </summary>
        public MinimumStrokeType StrokeA
        {
            get { return m_strokeA; }
        }

        IMinimumStroke IPumpValveClusterMethod.StrokeA
        {
            get { return StrokeA; }
        }

        /// <summary>
        /// refreshes the <see cref="StrokeBSpecified"/> flag
        /// </summary>
        private void UpdateStrokeBSpecified()
        {
            // Stroke mode only counts while it is specified. If the pump cannot synchronize
            // strokes, the mode is treated as NotSynchronized, whatever value is stored.
            StrokeModeEnum curMode = StrokeModeSpecified ? StrokeMode : StrokeModeEnum.NotSynchronized;
            // Stroke B is settable only on a pump with more than one stroke setting whose strokes
            // are not synchronized. Synchronized strokes share stroke A.
            StrokeBSpecified = 
                NumberOfStrokeSettingsSupported > 1 &&
                curMode == StrokeModeEnum.NotSynchronized;
        }

        /// <summary>
        /// Gets or sets if the <see cref="StrokeB"/> member is specified (snetable) or not.
        /// </summary>
        public bool StrokeBSpecified
        {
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

        /// <summary>
        /// Gets or sets the pump stroke 'B':the volume is defined by the lower limits of the pump stroke length and speed
        /// </summary>
        public MinimumStrokeType StrokeB
        {
            get { return m_strokeB; }
        }

        IMinimumStroke IPumpValveClusterMethod.StrokeB
        {
            get { return StrokeB; }
        }


        /// <summary>
        /// Gets or sets the solvent composition (Mixer A)
        /// </summary>
        public BindingList<MethodSolventElementType> SolventComposition
        {
            get { return m_solventComposition.InnerList; }

        }

        IReadOnlyBindingList<IMethodSolventElement> IPumpValveClusterMethod.SolventComposition
        {
            get { return m_solventComposition; }

        }


        /// <summary>
        /// Gets or sets future limit for the pressure in Bar. Once the pressure exceeds the limit the pump will 
        /// ramp down to zero flow and signal an error
        /// </summary>
        public double LowPressureLimit
        {
            get { return m_lowPressureLimitHelper.Value; }
            set { m_lowPressureLimitHelper.Value = value; }
        }

        /// <summary>
        /// Gets or sets the high pressure limit.
        /// </summary>
        /// <value>The high pressure limit.</value>
        public double HighPressureLimit
        {
            get { return m_highPressureLimitHelper.Value; }
            set { m_highPressureLimitHelper.Value = value; }
        }

        /// <summary>
        /// Gets or sets maximum allowed flow ramp (μl/min*sec)
        /// </summary>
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

        /// <summary>
        /// Gets or sets the channel of the pump that shall act as the primary pump channel
        /// </summary>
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

        /// <summary>
        /// refreshes the <see cref="PrimaryChannelSpecified"/> flag
        /// </summary>
        private void UpdatePrimaryChannelSpecified()
        {
            // Primary channel is settable only for a multi-channel pump with exactly one drive
            // assembly. Two channels with one assembly gives true; two channels with two
            // assemblies gives false.
            PrimaryChannelSpecified = NumberOfPumpChannels > 1 && NumberOfDriveAssemblies == 1;
        }

        /// <summary>
        /// Gets or sets if the <see cref="PrimaryChannel"/> member is specified (settable) or not.
        /// </summary>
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

        /// <summary>
        /// Gets or sets only ramp DOWN flow ramp. (μl/min*sec)(optional)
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
        /// refreshes the <see cref="FlowRampDownSpecified"/> flag
        /// </summary>
        private void UpdateFlowRampDownSpecified()
        {
            FlowRampDownSpecified = IsFlowRampDownSettingSupported;
        }

        /// <summary>
        /// Gets or sets if the <see cref="FlowRampDown"/> member is specified (snetable) or not.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the expected mixer tag. Mixer has been analyzed by the instrument at ramp-down before last run.
        /// </summary>
        public MixerTypeEnum ExpectedMixerType
        {
            get { return m_expectedMixerType; }
            set 
            {
                if (m_expectedMixerType != value)
                {
                    m_expectedMixerType = value;
                    // The custom mixer flag depends on the expected mixer type, so it is refreshed
                    // before listeners hear about the change.
                    UpdateCustomMixerTypeSpecified();
                    OnPropertyChanged("ExpectedMixerType");
                }
            }
        }

        /// <summary>
        /// refreshes the <see cref="ExpectedMixerTypeSpecified"/> flag
        /// </summary>
        private void UpdateExpectedMixerTypeSpecified()
        {
            ExpectedMixerTypeSpecified = Configuration.SupportedPumpCapabilities.IsMixerTagCheckSupported;
        }

        /// <summary>
        /// Gets or sets if the <see cref="ExpectedMixerType"/> member is specified (snetable) or not.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the expected mixer tag. Do not set, when plugged mixer is not a custom mixer.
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
        /// refreshes the <see cref="CustomMixerTypeSpecified"/> flag
        /// </summary>
        private void UpdateCustomMixerTypeSpecified()
        {
            // Custom mixer text applies only if the configuration reports an installed custom
            // mixer and the method expects the custom mixer type.
            CustomMixerTypeSpecified = Configuration.PumpConfig.InstalledMixerSpecified &&
                                       Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified &&
                                       ExpectedMixerType == MixerTypeEnum.CustomMixer;

            if (CustomMixerTypeSpecified)
            {
                // While specified, the text is always overwritten from the configured custom
                // mixer, so any value the user typed is replaced.
                CustomMixerType = Configuration.PumpConfig.InstalledMixer.CustomMixer;
            }
        }

        /// <summary>
        /// Gets or sets if the <see cref="CustomMixerType"/> member is specified (snetable) or not.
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

        /// <summary>
        /// Gets or sets the mixer selection of the pump. Various additions (e.g. ternary solvents, etc.) 
        /// to the solvent outlet line may affect hardware-related limits for pressure, solvent compressibility, etc.
        /// </summary>
        public MixerSelectionType MixerSelection
        {
            get { return m_mixerSelection; }
        }

        IMixerSelection IPumpValveClusterMethod.MixerSelection
        {
            get { return m_mixerSelection; }
        }

        /// <summary>
        /// refreshes the <see cref="MixerSelectionSpecified"/> flag
        /// </summary>
        private void UpdateMixerSelectionSpecified()
        {
            MixerSelectionSpecified = Configuration.SupportedPumpCapabilities.IsMixerSelectionSupported;
        }

        /// <summary>
        /// Gets or sets if the <see cref="MixerSelection"/> member is specified (settable) or not.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the emulation mode of the pump
        /// </summary>
        public EmulationModeType EmulationMode
        {
            get { return m_emulationMode; }
        }

        ISETBase.BusinessObjects.IEmulationModeType IPumpValveClusterMethod.EmulationMode
        {
            get { return m_emulationMode; }
        }

        /// <summary>
        /// refreshes the <see cref="EmulationModeSpecified"/> flag
        /// </summary>
        private void UpdateEmulationModeSpecified()
        {
            EmulationModeSpecified = Configuration.PumpConfig.IsEmulationModeEnabled;
        }

        /// <summary>
        /// Gets or sets if the <see cref="EmulationMode"/> member is specified (snetable) or not.
        /// </summary>
        public bool EmulationModeSpecified
        {
            get { return m_emulationModeSpecified; }
            set 
            {
                if (m_emulationModeSpecified != value)
                {
                    m_emulationModeSpecified = value;

                    // The solvent combinations and timetable curve entries depend on whether
                    // emulation is active, so they are rebuilt before the change is announced.
                    EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
                    EmulationMode.UpdateTimetableCurveEntries();

                    OnPropertyChanged("EmulationModeSpecified");
                }
            }
        }

        #region methods meta data flow
        /// <summary>
        /// Gets or sets the flow unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get
            {
                return m_flowUnit;
            }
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
        /// Gets or sets the flow format string.
        /// </summary>
        /// <value>The flow format string.</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get
            {
                return m_flowFormatString;
            }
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
        /// Gets or sets the flow input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get
            {
                return m_flowInputMask;
            }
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
        #region methods meta data lower limit pressure
        /// <summary>
        /// Gets and sets the lower pressure limit units.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_Unit
        {
            get
            {
                return m_lowPressureLimitHelper.Unit;
            }
            set
            {
                // not needed at the moment
            }
        }

        /// <summary>
        /// Gets and sets the lower pressure limit format string.
        /// </summary>
        /// <value>The format string.</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LowPressureLimit_FormatString
        {
            get
            {
                return m_lowPressureLimitHelper.FormatString;
            }
            set
            {
                // not needed at the moment
            }
        }

        /// <summary>
        /// Gets and sets lower the pressure limit input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_InputMask
        {
            get
            {
                return m_lowPressureLimitHelper.InputMask;
            }
            set
            {
                // not needed at the moment
            }
        } 
        #endregion

        /// <summary>
        /// Gets and sets the lower pressure limit. The getter converts to <see cref="LowPressureLimit_Unit"/>.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double LowPressureLimit_DisplayValue
        {
            get { return m_lowPressureLimitHelper.DisplayValue; }
            set { m_lowPressureLimitHelper.DisplayValue = value; }
        }

        #region methods meta data upper limit pressure

        /// <summary>
        /// Gets and sets the upper pressure limit units.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_Unit
        {
            get
            {
                return m_highPressureLimitHelper.Unit;
            }
            set
            {
                // not needed at the moment
            }
        }

        /// <summary>
        /// Gets and sets the upper pressure limit format string.
        /// </summary>
        /// <value>The format string.</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_FormatString
        {
            get
            {
                return m_highPressureLimitHelper.FormatString;
            }
            set
            {
                // not needed at the moment
            }
        }

        /// <summary>
        /// Gets and sets upper the pressure limit input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_InputMask
        {
            get
            {
                return m_highPressureLimitHelper.InputMask;
            }
            set
            {
                // not needed at the moment
            }
        }
        #endregion

        /// <summary>
        /// Gets and sets the upper pressure limit. The getter converts to <see cref="HighPressureLimit_Unit"/>.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double HighPressureLimit_DisplayValue
        {
            get { return m_highPressureLimitHelper.DisplayValue; }
            set { m_highPressureLimitHelper.DisplayValue = value; }
        }

        #region methods meta data max flow ramp up
        /// <summary>
        /// Gets or sets the maximum flow ramp up units.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFlowRamp_Unit
        {
            get
            {
                return m_maximumFlowRampUnit;
            }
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
        /// Gets or sets the maximum flow ramp up format string.
        /// </summary>
        /// <value>The maximum flow ramp up format string.</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumFlowRamp_FormatString
        {
            get
            {
                return m_maximumFlowRampFormatString;
            }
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
        /// Gets or sets the maximum flow ramp up input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaximumFlowRamp_InputMask
        {
            get
            {
                return m_maximumFlowRampInputMask;
            }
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

        #region methods meta data ramp down flow
        /// <summary>
        /// Gets or sets the ramp down flow format string.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FlowRampDown_FormatString
        {
            get
            {
                return m_flowRampDownFormatString;
            }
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
        /// Gets or sets the ramp down flow input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FlowRampDown_InputMask
        {
            get
            {
                return m_flowRampDownInputMask;
            }
            set
            {
                if (m_flowRampDownInputMask != value)
                {
                    m_flowRampDownInputMask = value;
                    OnPropertyChanged("FlowRampDown_InputMask");
                }
            }
        }
        #endregion

        #region methods meta data ramp down flow
        /// <summary>
        /// Gets or sets the ramp down flow units.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string FlowRampDown_Unit
        {
            get
            {
                return m_flowRampDownUnit;
            }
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

        #region  extension for the iset 1 emulation

        /// <summary>
        /// Gets the system description service (used for iset1 related operations)
        /// </summary>
        /// <value>The system description service.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ISET1SystemDescriptions ISET1SystemDescriptions
        {
            get
            {
                // The service is fetched once from the configuration's service provider and then
                // cached. If the provider returns null, the next line throws.
                if (null == m_iSET1SystemDescriptionsService)
                {
                    m_iSET1SystemDescriptionsService =
                        (IISET1SystemDescriptionsService)Configuration.ServiceProvider.GetService(typeof(IISET1SystemDescriptionsService));
                }
                return m_iSET1SystemDescriptionsService.ISET1SystemDescriptions;
            } 
        }	
        #endregion		

        #region additionally handling on changes 

        /// <summary>
        /// standard behaviour is to set the percentage value of the solvent A element
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();

            // Infrastructure parts (limits and defaults) keep their solvent values exactly as
            // loaded, so channel 0 is not recomputed for them.
            if (ContainsInfrastructureData)
            {
                // do not mask the solvent infrastructure behaviours
                return;
            }

            // Returns early on an empty list so that the write to SolventComposition[0] below
            // never goes out of range.
            if (0 == SolventComposition.Count)
            {
                return;
            }

            double remainData = 100.0;
            // The loop starts at 1 so that channel 0, which is being recomputed, never subtracts
            // from itself.
            for (int channel = 1; channel < SolventComposition.Count; channel++)
            {
                if (SolventComposition[channel].Used)
                {
                    remainData -= SolventComposition[channel].Percentage;
                }
            }
            // Channel 0 takes whatever percentage the other used channels leave over. Example: B
            // 30 and C 25 used, D 10 unused, gives A 100 - 30 - 25 = 45. If the others add up past
            // 100, A is clamped to 0 rather than going negative.
            SolventComposition[0].Percentage = remainData > 0.0 ? remainData : 0.0;
        }

        #endregion

        /// <summary>
        /// Creates the serializer object which sould be stored ON THIS object
        /// </summary>
        /// <returns>the new created serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterMethod();
        }

        /// <summary>
        /// Creates the time table of the current instance. 
        /// </summary>
        /// <param name="root">The method part, which is considered as the root.</param>
        /// <param name="type">The type which shall be specified.</param>
        /// <returns>the new created instance.</returns>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new PumpValveClusterTimetable((PumpValveClusterMethod)root, type);
        }

        /// <summary>
        /// Creates the time table of the current instance. 
        /// </summary>
        /// <param name="root">The method part, which is considered as the root.</param>
        /// <param name="lower">The lower limit part of the method time table.</param>
        /// <param name="upper">The upper limit part of the method time table.</param>
        /// <param name="fullDefault">The full default part of the method time table.</param>
        /// <param name="defaultData">The default part of the method time table.</param>
        /// <returns>the new created instance.</returns>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, 
            MethodBaseTypeTimetable lower,
            MethodBaseTypeTimetable upper, 
            MethodBaseTypeTimetable fullDefault, 
            MethodBaseTypeTimetable defaultData)
        {
            return new PumpValveClusterTimetable((PumpValveClusterMethod)root, 
                (PumpValveClusterTimetable)lower, 
                (PumpValveClusterTimetable)upper, 
                (PumpValveClusterTimetable)fullDefault,
                (PumpValveClusterTimetable)defaultData);
        }

        private MethodSolventElementType CreateSolventElement(Type type, int index)
        {
            if (ContainsInfrastructureData)
            {
                // Infrastructure parts have no limits of their own, so a plain element of the same
                // data type is created.
                return new MethodSolventElementType((PumpValveClusterMethod)Root, TypeOfData);
            }
            MethodSolventElementType lower;
            // Each limit or default element is taken from the same index in the matching part. If
            // that part has fewer elements, a fresh element of that data type is used instead.
            if (index >= 0 && index < LowerLimit.SolventComposition.Count)
            {
                lower = LowerLimit.SolventComposition[index];
            }
            else
            {
                lower = new MethodSolventElementType((PumpValveClusterMethod)Root, DataType.LowerLimit);
            }

            MethodSolventElementType upper;
            if (index >= 0 && index < UpperLimit.SolventComposition.Count)
            {
                upper = UpperLimit.SolventComposition[index];
            }
            else
            {
                upper = new MethodSolventElementType((PumpValveClusterMethod)Root, DataType.UpperLimit);
            }

            MethodSolventElementType def;
            if (index >= 0 && index < Default.SolventComposition.Count)
            {
                def = Default.SolventComposition[index];
            }
            else
            {
                def = new MethodSolventElementType((PumpValveClusterMethod)Root, DataType.Default);
            }

            MethodSolventElementType fullDef;
            if (index >= 0 && index < FullDefault.SolventComposition.Count)
            {
                fullDef = FullDefault.SolventComposition[index];
            }
            else
            {
                fullDef = new MethodSolventElementType((PumpValveClusterMethod)Root, DataType.FullDefault);
            }

            return new MethodSolventElementType((PumpValveClusterMethod)Root, lower, upper, fullDef, def);
        }

        /// <summary>
        /// Called after copying all data from the source object AFTER base copying
        /// </summary>
        /// <param name="src">The object, this object shall become a copy of.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpValveClusterMethod source = (PumpValveClusterMethod)src;
            this.Flow = source.Flow;
            this.HighPressureLimit = source.HighPressureLimit;
            this.LowPressureLimit = source.LowPressureLimit;
            this.MaximumFlowRamp = source.MaximumFlowRamp;
            this.PrimaryChannel = source.PrimaryChannel;
            // Validity flags are copied directly because they are not exposed as properties.
            this.m_primaryChannelValid = source.m_primaryChannelValid;

            // the solvent element list
            ListHelper.CopyFrom(
                SolventComposition,
                source.SolventComposition,
                CreateSolventElement);

            this.StrokeMode = source.StrokeMode;
            this.m_strokeModeValid = source.m_strokeModeValid;

            this.StrokeA.CopyFrom(source.StrokeA);
            this.StrokeB.CopyFrom(source.StrokeB);
            this.m_strokeBValid = source.m_strokeBValid;

            this.FlowRampDown = source.FlowRampDown;
            this.m_flowRampDownValid = source.m_flowRampDownValid;
            this.ExpectedMixerType = source.ExpectedMixerType;
            this.m_expectedMixerTypeValid = source.m_expectedMixerTypeValid;

            // Copied after ExpectedMixerType so that the source's text wins over any value the
            // custom mixer refresh has filled in.
            this.CustomMixerType = source.CustomMixerType;

            this.MixerSelection.CopyFrom(source.MixerSelection);
            this.m_mixerSelectionValid = source.m_mixerSelectionValid;

            // the emulation mode
            this.m_emulationModeValid = source.m_emulationModeValid;
            // Emulation data is copied only if the configuration's pump supports emulation.
            // Otherwise the target keeps its own data.
            if (Configuration.SupportedPumpCapabilities.IsEmulationSupported)
            {
                this.EmulationMode.CopyFrom(source.EmulationMode);
            }
            #region additional meta data

            // flow display values
            this.Flow_FormatString= source.Flow_FormatString;
            this.Flow_InputMask = source.Flow_InputMask;
            this.Flow_Unit = source.Flow_Unit;

            //upper limit pressure
            this.HighPressureLimit_FormatString = source.HighPressureLimit_FormatString;
            this.HighPressureLimit_InputMask = source.HighPressureLimit_InputMask;
            this.HighPressureLimit_Unit = source.HighPressureLimit_Unit;

            //lower limit pressure
            this.LowPressureLimit_FormatString = source.LowPressureLimit_FormatString;
            this.LowPressureLimit_InputMask = source.LowPressureLimit_InputMask;
            this.LowPressureLimit_Unit = source.LowPressureLimit_Unit;

            //  max flow ramp up
            this.MaximumFlowRamp_FormatString = source.MaximumFlowRamp_FormatString;
            this.MaximumFlowRamp_InputMask = source.MaximumFlowRamp_InputMask;
            this.MaximumFlowRamp_Unit = source.MaximumFlowRamp_Unit;

            // flow ramp down
            this.FlowRampDown_FormatString = source.FlowRampDown_FormatString;
            this.FlowRampDown_InputMask = source.FlowRampDown_InputMask;
            this.FlowRampDown_Unit = source.FlowRampDown_Unit;

            #endregion
        }

        /// <summary>
        /// Called after copying all deserialized (from serializer) data (from the source object) AFTER base copying
        /// </summary>
        /// <param name="serObject">The data source.</param>
        /// <remarks>To simplify the code in the override take advantage of the helper function:<br/>
        /// <see cref="BusinessObject.FromSerObject(BusinessObject, object, BusinessObject, bool)"/><br/>
        /// <see cref="BusinessObject.FromSerEnum{T}(Enum,bool,T, bool)"/><br/>
        /// <see cref="BusinessObject.FromSerDouble(string, bool, double, bool)"/>
        /// <see cref="BusinessObject.FromSerInt(string, bool, int, bool)"/>
        /// </remarks>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            Serializer.PumpValveClusterMethod serPump = (Serializer.PumpValveClusterMethod)serObject;
            this.Flow = FromSerDouble(serPump.Flow);
            this.HighPressureLimit = FromSerDouble(serPump.HighPressureLimit);
            this.LowPressureLimit = FromSerDouble(serPump.LowPressureLimit);
            this.MaximumFlowRamp = FromSerDouble(serPump.MaximumFlowRamp);

            // solvent composition
           ListHelper.CopyFromSerializer(
                SolventComposition,
                serPump.SolventComposition,
                CreateSolventElement);

            // the stroke a
            FromSerObject(this.StrokeA, serPump.StrokeA);

            // stroke b specified falgs
            this.m_strokeBValid = (null != serPump.StrokeB);

            // the specify flags
            this.m_primaryChannelValid = serPump.PrimaryChannelSpecified;
            this.m_strokeModeValid = serPump.StrokeModeSpecified;
            this.m_flowRampDownValid = serPump.FlowRampDownSpecified;
            this.m_expectedMixerTypeValid = serPump.ExpectedMixerTypeSpecified;
            this.m_mixerSelectionValid = (null != serPump.MixerSelection);
            this.m_emulationModeValid = (null != serPump.EmulationMode);

            // Infrastructure parts read only what the current configuration supports and take the
            // stored values as they are. Normal data falls back to the full default wherever a
            // value is not marked valid.
            if (ContainsInfrastructureData)
            {
                if (PrimaryChannelSpecified)
                {
                    // Maps the stored enum first. An unknown stored value throws an
                    // ArgumentException.
                    PrimaryChannel = FromSerEnum<PrimaryChannelEnum>(MapPrimaryChannel(serPump.PrimaryChannel), serPump.PrimaryChannelSpecified);
                }
                if (Configuration.SupportedPumpCapabilities.NumberOfStrokeSettingsSupported > 1)
                {
                    // the stroke b
                    FromSerObject(this.StrokeB, serPump.StrokeB);
                }
                if (StrokeModeSpecified)
                {
                    this.StrokeMode = FromSerEnum<StrokeModeEnum>(MapStrokeMode(serPump.StrokeMode));
                }
                if (FlowRampDownSpecified)
                {
                    FlowRampDown = FromSerDouble(serPump.FlowRampDown);
                }
                if (ExpectedMixerTypeSpecified)
                {
                    ExpectedMixerType = FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(serPump.ExpectedMixerType));
                }
                if (CustomMixerTypeSpecified)
                {
                    CustomMixerType = FromSerString(serPump.CustomMixerType);
                }
                if (Configuration.SupportedPumpCapabilities.IsMixerSelectionSupported)
                {
                    // the mixer selection
                    FromSerObject(MixerSelection, serPump.MixerSelection);
                }
                if (Configuration.SupportedPumpCapabilities.IsEmulationSupported)
                {
                    // the emulation mode
                    FromSerObject(EmulationMode, serPump.EmulationMode);
                }
            }
            else
            {
                PrimaryChannel =
                   FromSerEnum(
                       MapPrimaryChannel(serPump.PrimaryChannel),
                       serPump.PrimaryChannelSpecified,
                       FullDefault.PrimaryChannel,
                       m_primaryChannelValid);

                // the stroke b
                FromSerObject(this.StrokeB, serPump.StrokeB, this.FullDefault.StrokeB, m_strokeBValid);

                this.StrokeMode = FromSerEnum(MapStrokeMode(serPump.StrokeMode), serPump.StrokeModeSpecified, this.FullDefault.StrokeMode, m_strokeModeValid);

                FlowRampDown =
                    FromSerDouble(
                        serPump.FlowRampDown,
                        serPump.FlowRampDownSpecified,
                        FullDefault.FlowRampDown,
                        m_flowRampDownValid);

                ExpectedMixerType = 
                    FromSerEnum(
                        Helper.MapMixerType(serPump.ExpectedMixerType),
                        serPump.ExpectedMixerTypeSpecified,
                        FullDefault.ExpectedMixerType,
                        m_expectedMixerTypeValid);

                CustomMixerType = FromSerString(serPump.CustomMixerType);

                // the mixer selection
                FromSerObject(MixerSelection, serPump.MixerSelection, this.FullDefault.MixerSelection, m_mixerSelectionValid);

                // the emulation mode
                if (Configuration.SupportedPumpCapabilities.IsEmulationSupported)
                {
                    FromSerObject(EmulationMode, serPump.EmulationMode, this.FullDefault.EmulationMode, m_emulationModeValid);
                }
            }
        }

        /// <summary>
        /// Copies the data of the current object instance to passed serialization object. It is ensured that the passed
        /// serialization object is an instance of the type, returned by <see cref="CreateSerializerObject"/>.
        /// </summary>
        /// <param name="serObj">the serialization object, which has to be initialized.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpValveClusterMethod serPump = (Serializer.PumpValveClusterMethod)serObj;
            serPump.Flow = Flow;
            serPump.HighPressureLimit = HighPressureLimit;
            serPump.LowPressureLimit = LowPressureLimit;
            serPump.MaximumFlowRamp = MaximumFlowRamp;
            serPump.SolventComposition = ListHelper.CopyToSerializer<MethodSolventElementType, Serializer.SolventElementType>(SolventComposition, true);

            // stroke mode
            serPump.StrokeModeSpecified = StrokeModeSpecified;
            serPump.StrokeMode = MapStrokeMode(StrokeMode);

            // the stroke a
            // StrokeA is always specified
            serPump.StrokeA = ToSerObject<Serializer.MinimumStrokeType>(this.StrokeA);

            // the primary channel
            serPump.PrimaryChannelSpecified = PrimaryChannelSpecified;
            serPump.PrimaryChannel = MapPrimaryChannel(PrimaryChannel);

            // the stroke b
            serPump.StrokeB = ToSerObject<Serializer.MinimumStrokeType>(this.StrokeB, StrokeBSpecified);

            // the flow ramp down
            serPump.FlowRampDown = FlowRampDown;
            serPump.FlowRampDownSpecified = FlowRampDownSpecified;

            // the expected mixer type
            serPump.ExpectedMixerType = Helper.MapMixerType(ExpectedMixerType);
            serPump.ExpectedMixerTypeSpecified = ExpectedMixerTypeSpecified;

            // custom mixer type
            serPump.CustomMixerType = ToSerString(CustomMixerType, CustomMixerTypeSpecified);

            // the mixer selection
            serPump.MixerSelection = ToSerObject<Serializer.MixerSelectionType>(MixerSelection, MixerSelectionSpecified);

            // the emulation mode
            serPump.EmulationMode = ToSerObject<ISETBase.Serializer.EmulationModeType>(EmulationMode, EmulationModeSpecified);
        }

        /// <summary>
        /// do adoptions dependent on the defined dependencies, retuning, if the instance 
        /// can be adopted or if it shall be ignored.
        /// </summary>
        /// <param name="nestedObject">the part to determine the adopt properties for.</param>
        /// <returns><see langword="true"/>, if the part shall be ignored (means not to adopoted anything accroxing to the business object code); otherwise <see langword="false"/>.</returns>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            if (nestedObject is MethodSolventElementType)
            {
                int activeSolventElements = this.Configuration.SupportedPumpCapabilities.NumberOfPumpChannels;
                // Solvent elements beyond the configured number of channels are ignored here.
                // Their count is checked separately in OnIsConsistentWithConfig.
                if (SolventComposition.IndexOf((MethodSolventElementType)nestedObject) >= activeSolventElements)
                {
                    return true;
                }
            }
            if (object.ReferenceEquals(nestedObject, EmulationMode))
            {
                // Emulation settings are left out of the consistency adaption when the method
                // holds none or the configuration does not enable emulation.
                if (!m_emulationModeValid || !EmulationModeSpecified)
                {
                    return true;
                }
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Called during check, if the current method is consistent with the current configuration.
        /// To add invalid data to the list, create new <see cref="BusinessObject.BOValidationError"/>
        /// </summary>
        /// <param name="inconsistencies">The inconsistence datalist to append found inconsistencies.</param>
        /// <returns>The most serious <see cref="BusinessObject.ResolutionEnum"/> that has to be applied to the
        /// found inconsistencies. Return <see cref="BusinessObject.ResolutionEnum.notSpecified"/>, if no further 
        /// resolution is applicable.</returns>
        /// <example><code><![CDATA[
        /// protected override BusinessObject.ResolutionEnum OnIsConsistentWithConfig(IList<BusinessObject.BOValidationError> inconsistencies)
        /// {
        ///     BusinessObject.ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);
        ///     
        ///     // call the binding internal ExtContactsSpecified is set to false, if the config settings are not specified
        ///     CheckIfUnnecessary("ExtContactsSpecified", Resources.LCBaseBOResources.Property_ExtContacts, ExtContactsSpecified, m_extContactsValid, inconsistencies, ref result, BusinessObject.ResolutionEnum.SetInvalid);
        ///     // call the binding internal ExtContactsSpecified is not set, if the config settings are specified
        ///     CheckIfMissing("ExtContactsSpecified", Resources.LCBaseBOResources.Property_ExtContacts, ExtContactsSpecified, m_extContactsValid, inconsistencies, ref result, BusinessObject.ResolutionEnum.SetSpecified);
        /// 
        ///     // in addition check stuff for the list of solvent elements
        ///     for (int i = 4; i < Config.SupportedPumpCapabilities.NumberOfPumpChannels; i++)
        ///     {
        ///         if (SolventComposition[i].Used)
        ///         {
        ///             result = BusinessObject.ResolutionEnum.SetInvalid;
        ///             inconsistencies.Add(new BusinessObject.BOValidationError(
        ///                 "SolventComposition",
        ///                 Resources.PumpMethodResources.Property_SolventComposition,
        ///                 null,
        ///                 String.Format(Resources.PumpMethodResources.Property_SolventCompositionChannel, i+1),
        ///                 this,
        ///                 this.Root));
        ///         }
        ///     }
        /// 
        ///     return result;
        /// }]]></code></example>
        /// <seealso cref="CheckIfMissing(string, string, bool, bool, IList{BOValidationError}, ref ResolutionEnum, ResolutionEnum)"/>
        /// <seealso cref="CheckIfMissing(string, string, bool, bool, IList{BOValidationError}, ref ResolutionEnum, ResolutionEnum)"/>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);

            CheckIfMissing("StrokeMode", Resources.PumpValveClusterMethodResources.Property_StrokeMode, StrokeModeSpecified, m_strokeModeValid, inconsistencies, ref resolution, ResolutionEnum.SetSpecified);
            CheckIfUnnecessary("StrokeMode", Resources.PumpValveClusterMethodResources.Property_StrokeMode, StrokeModeSpecified, m_strokeModeValid, inconsistencies, ref resolution, ResolutionEnum.SetInvalid);
            CheckIfMissing("StrokeB", Resources.PumpValveClusterMethodResources.String_StrokeB, StrokeBSpecified, m_strokeBValid, inconsistencies, ref resolution, ResolutionEnum.SetSpecified);
            CheckIfUnnecessary("StrokeB", Resources.PumpValveClusterMethodResources.String_StrokeB, StrokeBSpecified, m_strokeBValid, inconsistencies, ref resolution, ResolutionEnum.SetInvalid);
            CheckIfMissing("PrimaryChannel", Resources.PumpValveClusterMethodResources.Property_PrimaryChannel, PrimaryChannelSpecified, m_primaryChannelValid, inconsistencies, ref resolution, ResolutionEnum.SetSpecified);
            CheckIfUnnecessary("PrimaryChannel", Resources.PumpValveClusterMethodResources.Property_PrimaryChannel, PrimaryChannelSpecified, m_primaryChannelValid, inconsistencies, ref resolution, ResolutionEnum.SetInvalid);
            CheckIfMissing("FlowRampDown", Resources.PumpValveClusterMethodResources.Property_FlowRampDown, FlowRampDownSpecified, m_flowRampDownValid, inconsistencies, ref resolution, ResolutionEnum.SetSpecified);
            CheckIfUnnecessary("FlowRampDown", Resources.PumpValveClusterMethodResources.Property_FlowRampDown, FlowRampDownSpecified, m_flowRampDownValid, inconsistencies, ref resolution, ResolutionEnum.SetInvalid);
            CheckIfMissing("ExpectedMixerType", Resources.PumpValveClusterMethodResources.Property_ExpectedMixerType, ExpectedMixerTypeSpecified, m_expectedMixerTypeValid, inconsistencies, ref resolution, ResolutionEnum.SetSpecified);
            CheckIfUnnecessary("ExpectedMixerType", Resources.PumpValveClusterMethodResources.Property_ExpectedMixerType, ExpectedMixerTypeSpecified, m_expectedMixerTypeValid, inconsistencies, ref resolution, ResolutionEnum.SetInvalid);
            // The method expects a custom mixer, but the configuration reports an installed mixer
            // that is not custom.
            if (ExpectedMixerType == MixerTypeEnum.CustomMixer &&
                Configuration.PumpConfig.InstalledMixerSpecified &&
                !Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
            {
                // This is unresolvable unless the stored custom text matches the firmware string
                // of a supported mixer type. OnAdaptToConfig then maps the method to that type.
                ResolutionEnum customMixerTypeInconsistencyResolution = ResolutionEnum.NotResolvable;

                foreach (IConfigSupportedMixerType cst in Configuration.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    if (CustomMixerType != null && CustomMixerType.Equals(cst.MixerFwString))
                    {
                        customMixerTypeInconsistencyResolution = ResolutionEnum.SetSpecified;
                        break;
                    }
                }
                // The resolution only ever escalates. A milder value never overwrites a more
                // serious one found earlier.
                if (resolution < customMixerTypeInconsistencyResolution) { resolution = customMixerTypeInconsistencyResolution; }
            }
            
            CheckIfMissing("MixerSelection", Resources.PumpValveClusterMethodResources.Property_MixerSelection, MixerSelectionSpecified, m_mixerSelectionValid, inconsistencies, ref resolution, ResolutionEnum.SetSpecified);
            CheckIfUnnecessary("MixerSelection", Resources.PumpValveClusterMethodResources.Property_MixerSelection, MixerSelectionSpecified, m_mixerSelectionValid, inconsistencies, ref resolution, ResolutionEnum.SetInvalid);

            int numberOfPumpChannels = this.Configuration.SupportedPumpCapabilities.NumberOfPumpChannels;

            // Too few solvent elements for the configured channels. Missing elements can be added
            // from defaults, so SetSpecified is enough.
            if (numberOfPumpChannels > SolventComposition.Count)
            {
                string msg =
                    string.Format(Resources.PumpValveClusterMethodResources.MethodVerificationError_SolventCompositionCount,
                    SolventComposition.Count,
                    numberOfPumpChannels);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", null, msg, this, this.Root));
                if (resolution < ResolutionEnum.SetSpecified) { resolution = ResolutionEnum.SetSpecified; }
            }
            else if (numberOfPumpChannels < SolventComposition.Count)
            {
                string msg =
                    string.Format(Resources.PumpValveClusterMethodResources.MethodVerificationError_SolventCompositionCount,
                    SolventComposition.Count,
                    numberOfPumpChannels);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", null, msg, this, this.Root));

                // but also check, if additional solvent elements are in use
                bool anyUsed = false;
                // Extra elements are only dropped silently if none of them is in use. A used
                // channel the pump no longer has cannot be repaired automatically.
                for (int element = numberOfPumpChannels; element < SolventComposition.Count; element++)
                {
                    anyUsed |= SolventComposition[element].Used;
                }
                if (anyUsed)
                {
                    // do not accept third solvent line is used, but not supported
                    if (resolution < ResolutionEnum.NotResolvable) { resolution = ResolutionEnum.NotResolvable; }
                }
                else
                {
                    // unused additional solvent elements will be used
                    if (resolution < ResolutionEnum.SetSpecified) { resolution = ResolutionEnum.SetSpecified; }
                }
            }
            CheckIfMissing("EmulationMode", Resources.PumpValveClusterMethodResources.Property_EmulationMode, EmulationModeSpecified, m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.SetSpecified);
            // An enabled emulation that the configuration no longer allows cannot simply be
            // switched off, so it is unresolvable. Otherwise the settings are just marked invalid.
            if (m_emulationModeValid && EmulationMode.Enabled)
            {
                CheckIfUnnecessary("EmulationMode", Resources.PumpValveClusterMethodResources.Property_EmulationMode, EmulationModeSpecified, m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.NotResolvable);
            }
            else
            {
                CheckIfUnnecessary("EmulationMode", Resources.PumpValveClusterMethodResources.Property_EmulationMode, EmulationModeSpecified, m_emulationModeValid, inconsistencies, ref resolution, ResolutionEnum.SetInvalid);
            }

            return resolution;
        }

        #region conversion to and from sub methods

        /// <summary>
        /// Each limit and default part has a matching pump device method in the pump configuration.
        /// Data of any other type throws.
        /// </summary>
        private Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod GetPumpInfrastructureMethod(DataType typeOfData)
        {
            switch (typeOfData)
            {
                case DataType.LowerLimit:
                    return Configuration.PumpConfig.PumpDeviceLowerLimitMethod;
                case DataType.UpperLimit:
                    return Configuration.PumpConfig.PumpDeviceUpperLimitMethod;
                case DataType.Default:
                    return Configuration.PumpConfig.PumpDeviceDefaultMethod;
                case DataType.FullDefault:
                    return Configuration.PumpConfig.PumpDeviceFullDefaultMethod;
                default:
                    throw new ArgumentOutOfRangeException("typeOfData");
            }
        }

        /// <summary>
        /// performs the mapping, to adapt the method values to the passed configuration. To properly adapt to the configuration, 
        /// it is required, that the data part does contain the valid values (e.g. call LoadFromMethod(PumpMethod) before).
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if (ContainsInfrastructureData)
            {
                // in this case all specify flags are set to true...
                List<int> tmpValvePositions = new List<int>();
                foreach (ValveSubConfig vc in Configuration.ValveConfigs)
                {
                    // Zeros are placeholders so that every configured valve has an index. The
                    // solvent elements then read position 0 for every valve.
                    tmpValvePositions.Add(0); // temporary values!
                }
                // Infrastructure parts are rebuilt from the pump device's limit or default method
                // of the same data type.
                this.CopyFromPumpMethodAndValvePositions(this.GetPumpInfrastructureMethod(TypeOfData), tmpValvePositions);
            }
            else
            {
                // Each optional setting follows the same rule. If it has just become specified, it
                // is filled from the full default and marked valid. If it is no longer specified,
                // it is only marked invalid and its value is kept.
                if (StrokeModeSpecified && !m_strokeModeValid)
                {
                    StrokeMode = FullDefault.StrokeMode;
                    m_strokeModeValid = true;
                }
                else if (!StrokeModeSpecified && m_strokeModeValid)
                {
                    m_strokeModeValid = false;
                }
                if (StrokeBSpecified && !m_strokeBValid)
                {
                    StrokeB.CopyFrom(FullDefault.StrokeB);
                    m_strokeBValid = true;
                }
                else if (!StrokeBSpecified && m_strokeBValid)
                {
                    m_strokeBValid = false;
                }
                if (PrimaryChannelSpecified && !m_primaryChannelValid)
                {
                    PrimaryChannel = FullDefault.PrimaryChannel;
                    m_primaryChannelValid = true;
                }
                else if (!PrimaryChannelSpecified && m_primaryChannelValid)
                {
                    m_primaryChannelValid = false;
                }
                if (FlowRampDownSpecified && !m_flowRampDownValid)
                {
                    FlowRampDown = FullDefault.FlowRampDown;
                    m_flowRampDownValid = true;
                }
                else if (!FlowRampDownSpecified && m_flowRampDownValid)
                {
                    m_flowRampDownValid = false;
                }

                if (ExpectedMixerTypeSpecified && !m_expectedMixerTypeValid)
                {
                    ExpectedMixerType = FullDefault.ExpectedMixerType;
                    m_expectedMixerTypeValid = true;
                }
                else if (!ExpectedMixerTypeSpecified && m_expectedMixerTypeValid)
                {
                    m_expectedMixerTypeValid = false;
                }
                // Same mismatch as in the consistency check. The type falls back to the full
                // default unless the custom text equals a supported mixer's firmware string, in
                // which case that mixer type is used.
                if (ExpectedMixerType == MixerTypeEnum.CustomMixer &&
                    Configuration.PumpConfig.InstalledMixerSpecified &&
                    !Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified)
                {                        
                    foreach (IConfigSupportedMixerType cst in Configuration.SupportedPumpCapabilities.SupportedMixerTypes)
                    {
                        // The fallback is reassigned on every pass, so the full default remains
                        // only if no entry matches. An empty supported-mixer list leaves the
                        // custom type unchanged.
                        ExpectedMixerType = FullDefault.ExpectedMixerType;
                        if (CustomMixerType != null && CustomMixerType.Equals(cst.MixerFwString))
                        {
                            ExpectedMixerType = cst.MixerType;
                            break;
                        }
                    }
                }

                if (MixerSelectionSpecified && !m_mixerSelectionValid)
                {
                    MixerSelection.CopyFrom(FullDefault.MixerSelection);
                    m_mixerSelectionValid = true;
                }
                else if (!MixerSelectionSpecified && m_mixerSelectionValid)
                {
                    m_mixerSelectionValid = false;
                }

                int numberOfPumpChannels = Configuration.SupportedPumpCapabilities.NumberOfPumpChannels;

                // hint: solvent composition circle structure can not be adapted via list helper
                while (SolventComposition.Count > numberOfPumpChannels)
                {
                    SolventComposition.RemoveAt(SolventComposition.Count - 1);
                }
                for (int index = SolventComposition.Count; index < numberOfPumpChannels; index++)
                {
                    MethodSolventElementType element = CreateSolventElement(typeof(MethodSolventElementType), index);
                    // This requires the full default to hold at least numberOfPumpChannels solvent
                    // elements, otherwise the indexing throws.
                    element.CopyFrom(FullDefault.SolventComposition[index]);
                    this.SolventComposition.Add(element);
                }
                if (EmulationModeSpecified && !m_emulationModeValid)
                {
                    EmulationMode.CopyFrom(FullDefault.EmulationMode);
                    m_emulationModeValid = true;
                }
                else if (!EmulationModeSpecified && m_emulationModeValid)
                {
                    m_emulationModeValid = false;
                }
            }
        }

        #region static conversions

        private static PrimaryChannelEnum MapPumpPrimaryChannel(Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.Automatic:
                    return PrimaryChannelEnum.Automatic;
                case Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelA:
                    return PrimaryChannelEnum.ChannelA;
                case Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelB:
                    return PrimaryChannelEnum.ChannelB;
                case Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelC:
                    return PrimaryChannelEnum.ChannelC;
                case Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelD:
                    return PrimaryChannelEnum.ChannelD;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src));
            }
        }

        private static Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum MapPumpPrimaryChannel(PrimaryChannelEnum src)
        {
            switch (src)
            {
                case PrimaryChannelEnum.Automatic:
                    return Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.Automatic;
                case PrimaryChannelEnum.ChannelA:
                    return Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelA;
                case PrimaryChannelEnum.ChannelB:
                    return Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelB;
                case PrimaryChannelEnum.ChannelC:
                    return Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelC;
                case PrimaryChannelEnum.ChannelD:
                    return Agilent.LCDrivers.Pump.BusinessObjects.PrimaryChannelEnum.ChannelD;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src));
            }
        }

        private static StrokeModeEnum MapPumpStrokeMode(Agilent.LCDrivers.Pump.BusinessObjects.StrokeModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.BusinessObjects.StrokeModeEnum.NotSynchronized:
                    return StrokeModeEnum.NotSynchronized;
                case Agilent.LCDrivers.Pump.BusinessObjects.StrokeModeEnum.Synchronized:
                    return StrokeModeEnum.Synchronized;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src));
            }
        }

        private static Agilent.LCDrivers.Pump.BusinessObjects.StrokeModeEnum MapPumpStrokeMode(StrokeModeEnum src)
        {
            switch (src)
            {
                case StrokeModeEnum.NotSynchronized:
                    return Agilent.LCDrivers.Pump.BusinessObjects.StrokeModeEnum.NotSynchronized;
                case StrokeModeEnum.Synchronized:
                    return Agilent.LCDrivers.Pump.BusinessObjects.StrokeModeEnum.Synchronized;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src));
            }
        }

        #endregion

        /// <summary>
        /// load some data from a LCMethod object (pump and valve method) which contains current data like in an *.lcs or in an lcmethod instument class (pump and valve method),
        /// the instument class needs a ValvePostion array also. The other time values will be ignored, because they are the
        /// same in the pump method und valve method.
        /// </summary>
        /// <param name="source">The pump method.</param>
        /// <param name="valvePositions">The valve positions.</param>
        private void CopyFromPumpMethodAndValvePositions(Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod source, List<int> valvePositions)
        {
            this.StopTime.CopyFrom(source.StopTime);
            this.PostTime.CopyFrom(source.PostTime);
            this.ExtContacts.CopyFrom(source.ExtContacts); // not automatically set by MethodBaseType behaviour
            Flow = source.Flow;
            HighPressureLimit = source.HighPressureLimit;
            LowPressureLimit = source.LowPressureLimit;
            MaximumFlowRamp = source.MaximumFlowRamp;
            PrimaryChannel = MapPumpPrimaryChannel(source.PrimaryChannel);

            // handle timetable
            ((PumpValveClusterTimetable)Timetable).CopyFromPumpMethod((Agilent.LCDrivers.Pump.BusinessObjects.PumpTimetable)((DriverBase.DriverBaseBO.MethodBaseType)source).Timetable);

            // solvent composition changes
            BindingList<MethodSolventElementType> help = new BindingList<MethodSolventElementType>();
            int element = 0;
            foreach (Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType pumpSolvElement in source.SolventComposition)
            {
                MethodSolventElementType solv = CreateSolventElement(typeof(MethodSolventElementType), element);
                int channel = MethodSolventElementType.MapPumpChannel(pumpSolvElement.Channel);
                // Each pump channel may map to two valve configurations (index 0 and 1). A
                // position is read only if the channel has that entry and its valve index lies
                // inside valvePositions, otherwise the position stays 0.
                ChannelConfig chCfg = Configuration.FindChannelConfig(channel, 0);
                ChannelConfig chCfg1 = Configuration.FindChannelConfig(channel, 1);
           
                int valvePosition = 0;
                if (chCfg != null) 
                    if(chCfg.ValveConfigIndex >= 0 &&
                    chCfg.ValveConfigIndex < valvePositions.Count)
                {
                    valvePosition = valvePositions[chCfg.ValveConfigIndex];
                }
                int valvePosition1 = 0;
                if (chCfg1 != null) 
                    if(chCfg1.ValveConfigIndex >= 0 &&
                    chCfg1.ValveConfigIndex < valvePositions.Count)
                {
                    valvePosition1 = valvePositions[chCfg1.ValveConfigIndex];
                }
                solv.CopyFromPumpMethodAndValvePositions(pumpSolvElement, valvePosition, valvePosition1);
                help.Add(solv);
                element++;
            }
            // The solvent elements are built in a separate list first and then copied in one go,
            // so SolventComposition is never seen half-filled.
            ListHelper.CopyFrom(
                SolventComposition,
                help,
                CreateSolventElement);

            // other changes
            StrokeMode = MapPumpStrokeMode(source.StrokeMode);
            StrokeA.CopyFromPumpMethod(source.StrokeA);
            StrokeB.CopyFromPumpMethod(source.StrokeB);
            FlowRampDown = source.FlowRampDown;
            ExpectedMixerType = Helper.MapPumpMixerType(source.ExpectedMixerType);
            CustomMixerType = source.CustomMixerType;
            MixerSelection.CopyFromPumpMethod(source.MixerSelection);

            // Emulation data is taken only when the configuration enables emulation.
            if (EmulationModeSpecified)
            {
                this.EmulationMode.CopyFrom(source.EmulationMode);
            }
        }

        /// <summary>
        /// copys data of the current DriversUI method instance to the Pump dest instance.
        /// </summary>
        /// <param name="dest">device specific pump method</param>
        private void CopyToPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod dest)
        {
            dest.StopTime.CopyFrom(this.StopTime);
            dest.PostTime.CopyFrom(this.PostTime);
            dest.ExtContacts.CopyFrom(this.ExtContacts);
            dest.Flow = Flow;
            dest.HighPressureLimit = HighPressureLimit;
            dest.LowPressureLimit = LowPressureLimit;
            dest.MaximumFlowRamp = MaximumFlowRamp;
            dest.PrimaryChannel = MapPumpPrimaryChannel(PrimaryChannel);

            //copy solvent composition
            for (int element = 0; element < dest.SolventComposition.Count; element++)
            {
                SolventComposition[element].CopyToPumpMethod(dest.SolventComposition[element]);
            }
           
            dest.StrokeMode = MapPumpStrokeMode(StrokeMode);
            StrokeA.CopyToPumpMethod(dest.StrokeA);
            StrokeB.CopyToPumpMethod(dest.StrokeB);
            dest.FlowRampDown = FlowRampDown;
            dest.ExpectedMixerType = Helper.MapPumpMixerType(ExpectedMixerType);
            dest.CustomMixerType = CustomMixerType;
            MixerSelection.CopyToPumpMethod(dest.MixerSelection);

            if (EmulationModeSpecified)
            {
                dest.EmulationMode.CopyFrom(EmulationMode);

                //The auto detection will fail, if three (or more) solvent B are added in the method.
                //So the auto detection is disabled in this case.
                //In addition: the ISET v1 code must ignore the restricftion to three supported solvent channels!!
                if ((EmulationMode.ISETV1ParameterSpecified) 
                    && (this.SolventComposition[1].Used) 
                    && (!EmulationMode.ISETV1Parameter.IsAutoDetectSolventCombinationPlausible()))
                {
                    dest.EmulationMode.Enabled = false;
                }
            }
            // The pump method always goes out with QuickMix disabled.
            dest.QuickMix.Enabled = false;
            // Without solvent type support, compressibility is set as numeric values taken from
            // the solvent configuration. The first setting comes from channel A's solvent, the
            // second from channel B's, and each is rounded to an integer. Example: 45.6 is sent as
            // 46.
            if (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None)
            {
                dest.UseSolventTypes = false;
                if (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported > 0)
                {
                    dest.CompressA.CompressibilityMode = CompressibilityModeEnum.CompressibilityValueSet;
                    SolventConfiguration solvConfA = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventComposition[0].SolventName);
                    // This assumes every solvent name has a configuration entry. A null result
                    // throws here.
                    if (solvConfA.CompressibilitySpecified)
                    {
                        dest.CompressA.CompressibilityValueSet = (int)Math.Round(solvConfA.Compressibility);
                    }
                }
                if (((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfCompressibilitySettingsSupported > 1)
                {
                    dest.CompressB.CompressibilityMode = CompressibilityModeEnum.CompressibilityValueSet;
                    SolventConfiguration solvConfB = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventComposition[1].SolventName);
                    if (solvConfB.CompressibilitySpecified)
                    {
                        dest.CompressB.CompressibilityValueSet = (int)Math.Round(solvConfB.Compressibility);
                    }
                }
            }
            else
            {
                dest.UseSolventTypes = true;
            }
            ((PumpValveClusterTimetable)Timetable).CopyToPumpMethod((Agilent.LCDrivers.Pump.BusinessObjects.PumpTimetable)dest.Timetable);
        }


        /// <summary>
        /// copys data of the current DriversUI method instance to a Valve dest instance.
        /// </summary>
        /// <param name="dest">device specific valve method</param>
        /// <param name="valveIndex">index of the valve</param>
        private void CopyToValveMethod(Agilent.LCDrivers.Valve.BusinessObjects.ValveMethod dest, int valveIndex)
        {
            dest.StopTime.CopyFrom(this.StopTime);
            dest.PostTime.CopyFrom(this.PostTime);

            // Valve positions are written as position values.
            dest.PositionSwitchMode = SwitchPositionEnum.PositionValueSpecified;

            ChannelConfig chCfg = ((PumpValveClusterConfig)Root.Configuration).FindChannelWithInstalledValve(valveIndex);

            // A valve that no channel refers to keeps only its stop and post times.
            if (chCfg == null)
                return;

            SolventConfiguration solvCfg = ((PumpValveClusterConfig)Root.Configuration).FindSolventConfig(SolventComposition[chCfg.PumpChannel].SolventName);
            // Valve positions are zero based in the solvent configuration but one based in the
            // valve method. The reverse conversion subtracts 1 in CopyFromSubMethods.
            dest.Position = solvCfg.ValvePosition + 1;
        }

        /// <summary>
        /// Will be used by analyis client and reagent manager to adopt current data to the current
        /// configuration and to calculate inconsistencies, specially if more PumpMethod parts available
        /// </summary>
        /// <param name="pumpMethod">PumpMethod to copy data from</param>
        /// <param name="valveMethods">ValveMetod to copy data from</param>
        public void CopyFromSubMethods(Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod pumpMethod, ValveMethod[] valveMethods)
        {
            List<int> valvePositions = new List<int>();
            foreach(ValveMethod valveMethod in valveMethods)
                valvePositions.Add(valveMethod.Position-1);

            CopyFromPumpMethodAndValvePositions(pumpMethod, valvePositions);
        }

        /// <summary>
        /// copys data of the current DriversUI method instance to a PumpMethod and ValveMethod instance.
        /// </summary>
        /// <param name="pumpMethod">device specific pump method which shall be updated to support solvent composition</param>
        /// <param name="valveMethods">device specific valve methods which shall be updated to support solvent composition</param>
        public void CopyToSubMethods(Agilent.LCDrivers.Pump.BusinessObjects.PumpMethod pumpMethod, ValveMethod[] valveMethods)
        {
            CopyToPumpMethod(pumpMethod);
            // Without valve methods, only the pump method is written.
            if (valveMethods != null)
            {
                // Valve methods are matched to valves by array index.
                for (int index = 0; index < valveMethods.Length; index ++)
                {
                    CopyToValveMethod(valveMethods[index], index);
                }
            }
        }

        /// <summary>
        /// Translates a channel index to a channel string.
        /// </summary>
        /// <param name="index">Index of the channel.</param>
        /// <returns>Index as string.</returns>
        internal static string IndexToChannel(int index)
        {
            // Only indexes 0 to 3 are valid. Any other index throws.
            switch (index)
            {
                case 0: return Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelA;
                case 1: return Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelB;
                case 2: return Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelC;
                case 3: return Resources.PumpValveClusterMethodResources.String_PrimaryChannel_ChannelD;
            }
            throw new RCDriverException("Undefined Channel " + index);
        }

        #endregion

        #region additional methods specific for the bevaviour of the VM:MethodEditWpf

        /// <summary>
        /// provides access to the defined configuration.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)] 
        public new PumpValveClusterConfig Configuration
        {
            get { return (PumpValveClusterConfig)base.Configuration; }
        }

        /// <summary>
        /// provides access to the definition of the lower limit part
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpValveClusterMethod LowerLimit
        {
            get { return (PumpValveClusterMethod)base.LowerLimit; }
        }

        /// <summary>
        /// provides access to the definition of the upepr limit part
        /// </summary>
        /// <value>The config.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterMethod UpperLimit
        {
            get { return (PumpValveClusterMethod)base.UpperLimit; }
        }

        /// <summary>
        /// provides access to the definition of the recommended part (default)
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterMethod Default
        {
            get { return (PumpValveClusterMethod)base.Default; }
        }

        /// <summary>
        /// provides access to the definition of the full default part
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterMethod FullDefault
        {
            get { return (PumpValveClusterMethod)base.FullDefault; }
        }
        #endregion


        class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config) 
                : base(boAccess, config)
            { }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new PumpValveClusterMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new PumpValveClusterMethod(this, (PumpValveClusterMethod)lower, (PumpValveClusterMethod)upper, (PumpValveClusterMethod)fullDefault, (PumpValveClusterMethod)defaultData);
            }

            protected override void OnUpdateConfig()
            {
                base.OnUpdateConfig();
                // Unit definitions are refreshed both on update and on first initialization, so
                // the percentage fields always use the pump device's units.
                UpdateUnitDefinitions();
            }

            protected override void OnInitialize()
            {
                base.OnInitialize();
                UpdateUnitDefinitions();
            }

            /// <summary>
            /// Update unit definitions dependent on used drivers settings.
            /// </summary>
            private void UpdateUnitDefinitions()
            {
                // pump solvents the percentage value
                DeviceUnitsType.CopyUnitDefinitionValues(
                    ((PumpValveClusterConfig)Configuration).PumpConfig.PumpDeviceConfig.DeviceCapability.Root.DeviceUnits,
                    typeof(Agilent.LCDrivers.Pump.BusinessObjects.MethodSolventElementType),
                    "Percentage",
                    ((PumpValveClusterConfig)this.Configuration).PumpConfig.ModuleType,
                    Configuration.DeviceCapability.Root.DeviceUnits,
                    typeof(MethodSolventElementType),
                    "Percentage",
                    this.Configuration.ModuleType);

                // ChangeSolvents percentage fileds percentage a
                DeviceUnitsType.CopyUnitDefinitionValues(
                  ((PumpValveClusterConfig)Configuration).PumpConfig.PumpDeviceConfig.DeviceCapability.Root.DeviceUnits,
                  typeof(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType),
                  "PercentageA",
                  ((PumpValveClusterConfig)this.Configuration).PumpConfig.ModuleType,
                  Configuration.DeviceCapability.Root.DeviceUnits,
                  typeof(ChangeSolventCompositionType),
                  "PercentageA",
                  this.Configuration.ModuleType);

                // ChangeSolvents percentage fileds precentage b
                DeviceUnitsType.CopyUnitDefinitionValues(
                  ((PumpValveClusterConfig)Configuration).PumpConfig.PumpDeviceConfig.DeviceCapability.Root.DeviceUnits,
                  typeof(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType),
                  "PercentageB",
                  ((PumpValveClusterConfig)this.Configuration).PumpConfig.ModuleType,
                  Configuration.DeviceCapability.Root.DeviceUnits,
                  typeof(ChangeSolventCompositionType),
                  "PercentageB",
                  this.Configuration.ModuleType);

                // ChangeSolvents percentage fileds precentage c
                DeviceUnitsType.CopyUnitDefinitionValues(
                  ((PumpValveClusterConfig)Configuration).PumpConfig.PumpDeviceConfig.DeviceCapability.Root.DeviceUnits,
                  typeof(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType),
                  "PercentageC",
                  ((PumpValveClusterConfig)this.Configuration).PumpConfig.ModuleType,
                  Configuration.DeviceCapability.Root.DeviceUnits,
                  typeof(ChangeSolventCompositionType),
                  "PercentageC",
                  this.Configuration.ModuleType);
                // ChangeSolvents percentage fileds percentage d
                DeviceUnitsType.CopyUnitDefinitionValues(
                  ((PumpValveClusterConfig)Configuration).PumpConfig.PumpDeviceConfig.DeviceCapability.Root.DeviceUnits,
                  typeof(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType),
                  "PercentageD",
                  ((PumpValveClusterConfig)this.Configuration).PumpConfig.ModuleType,
                  Configuration.DeviceCapability.Root.DeviceUnits,
                  typeof(ChangeSolventCompositionType),
                  "PercentageD",
                  this.Configuration.ModuleType);

                // setup units itself
                Method.SetupUnits();
            }
        }
    }
}
