/*
 * Configuration business object of the CE module: install flags for external pressure and MS, CE
 * mode, pressure unit, a flag for analysis with temperature out of range, and one nested analog
 * input signal configuration. The constructor is private, and the only caller is the nested
 * MyConfigurationCapability, which CreateConfigurationCapability hands out. Values move to and
 * from a Serializer.CEConfig through OnCopyToSerializer and OnCopyFromSerializer. The MapCEMode
 * and MapPressureUnit overload pairs translate enum values between the two type sets. Any change
 * to the analog input signal of a non-infrastructure configuration triggers
 * UpdateConfigCapabilities. OnUpdateConfigCapabilities then drops the traces on raw data channel
 * 100 while the signal is disabled.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Contains all properties that are configurable by the user via the Driver user interface.
    /// </summary>
    /// <remarks>
    /// Constructors, factory methods and other methods that are not mentioned in the file CustomizationGuide.htm must not be modified.
    /// </remarks>
    /// <example>Constructors.
    ///   <code>
    ///     // Use the following code in the CustomizeModule method in your ModuleCustomization class
    ///     // to register your own business objects that inherit from the base business objects provided
    ///     // by the driver.
    ///     ObjectFactory.Register&lt;BaseType, MyBaseType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;CEConfigType, MyConfigType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;CEDeviceCapabilityType, MyDeviceCapabilityType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;CEDeviceSettingsType, MyDeviceSettingsType&gt;(new CECustomizationFactory());
    ///     ObjectFactory.Register&lt;FunctionBlockType, MyFunctionBlockType&gt;(new CECustomizationFactory());
    ///     
    ///     // Defines a constructor in your own business object based on the base business object:
    ///     class MyConfigType : CEConfigType
    ///     {
    ///         public MyConfigType(CEConfigurationCapability root, bool isInar, MyDeviceCapabilityType deviceCapability,
    ///         CEConfigType defaultData) : base(root, isInar, deviceCapability, defaultData) 
    ///         {
    ///            // Write additional C# code here for initialization if needed.
    ///         }
    ///     }
    ///   </code>
    /// </example>
    /// <example>Methods.
    ///   Use the following code to add your methods:
    ///   <code>
    ///     class MyConfigType : CEConfigType
    ///     {
    ///         // Define your additional methods here.
    ///     }
    ///   </code>
    /// </example>
    public sealed class CEConfig : LCConfigBaseType, ICEConfiguration
    {
        /// <summary>
        /// Also set to true directly by the CEMode setter when CEC is chosen, without a
        /// notification of its own.
        /// </summary>
        private bool m_externalPressureInstalled;
        private bool m_msInstalled;
        private CEModeEnum m_ceMode;
        private PressureUnitEnum m_pressureUnit;
        private bool m_enableAnalysisWithTemperatureOutOfRange;

        /// <summary>
        /// Created once in the constructor and never replaced; serializer and copy code update this
        /// same instance.
        /// </summary>
        private readonly AnalogInputSignalConfigurationType m_analogInputSignalConfiguration;

        /// <summary>
        /// Entry point for obtaining the capability object that builds CEConfig instances through
        /// its CreateConfig override.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider,
                                                                               IBOService service,
                                                                               ITemporaryConfigBOAccess boAccess,
                                                                               string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        private CEConfig(IConfigurationCapability configCapability, bool isInfrastructure, CEDeviceCapabilityType deviceCapability, CEConfig defaultData) :
            base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // The nested object gets this config as its root and the matching part of the default
            // configuration, or null when no default exists.
            m_analogInputSignalConfiguration = new AnalogInputSignalConfigurationType(isInfrastructure, this, defaultData != null ? defaultData.AnalogInputSignalConfiguration : null);
            RegisterNestedObject(m_analogInputSignalConfiguration);
            // Subscribing here makes every edit of the analog signal re-run the capability update,
            // since the trace list depends on its Enabled value.
            m_analogInputSignalConfiguration.ObjectChanged += AnalogInputSignalConfiguration_ObjectChanged;
        }

        void AnalogInputSignalConfiguration_ObjectChanged(object sender, EventArgs e)
        {
            // Infrastructure configurations skip the recomputation; only user-level configurations
            // update their trace capabilities.
            if (!ContainsInfrastructureData)
                UpdateConfigCapabilities();
        }

        /// <summary>
        /// Returns a new list on each call, pairing resource display text with the enum value in
        /// the order CE, CEC.
        /// </summary>
        public static List<EnumerationValue> GetCEModeStringList()
        {
            var s = new List<EnumerationValue>();
            s.Add(new EnumerationValue(CEConfigResources.Enum_CEModeEnum_CE, CEModeEnum.CE));
            s.Add(new EnumerationValue(CEConfigResources.Enum_CEModeEnum_CEC, CEModeEnum.CEC));
            return s;
        }
        public static List<EnumerationValue> GetPressureUnitStringList()
        {
            var s = new List<EnumerationValue>();
            s.Add(new EnumerationValue(CEConfigResources.Enum_PressureUnitEnum_Bar, PressureUnitEnum.Bar));
            s.Add(new EnumerationValue(CEConfigResources.Enum_PressureUnitEnum_Psi, PressureUnitEnum.Psi));
            return s;
        }

        /// <summary>
        /// Any value other than CE or CEC throws a plain Exception, so a new enum member needs a
        /// case added in both MapCEMode overloads.
        /// </summary>
        private static CEModeEnum MapCEMode(Serializer.CEModeEnum src)
        {
            switch (src)
            {
                case Serializer.CEModeEnum.CE:
                    return CEModeEnum.CE;
                case Serializer.CEModeEnum.CEC:
                    return CEModeEnum.CEC;
                default:
                    throw new Exception("wrong enum value in MapCEMode");
            }
        }

        private static Serializer.CEModeEnum MapCEMode(CEModeEnum src)
        {
            switch (src)
            {
                case CEModeEnum.CE:
                    return Serializer.CEModeEnum.CE;
                case CEModeEnum.CEC:
                    return Serializer.CEModeEnum.CEC;
                default:
                    throw new Exception("wrong enum value in MapCEMode");
            }
        }

        /// <summary>
        /// Same rule as MapCEMode: only Bar and Psi map, and any other value throws in either
        /// direction.
        /// </summary>
        private static PressureUnitEnum MapPressureUnit(Serializer.PressureUnitEnum src)
        {
            switch (src)
            {
                case Serializer.PressureUnitEnum.Bar:
                    return PressureUnitEnum.Bar;
                case Serializer.PressureUnitEnum.Psi:
                    return PressureUnitEnum.Psi;
                default:
                    throw new Exception("wrong enum value in MapPressureUnit");
            }
        }

        private static Serializer.PressureUnitEnum MapPressureUnit(PressureUnitEnum src)
        {
            switch (src)
            {
                case PressureUnitEnum.Bar:
                    return Serializer.PressureUnitEnum.Bar;
                case PressureUnitEnum.Psi:
                    return Serializer.PressureUnitEnum.Psi;
                default:
                    throw new Exception("wrong enum value in MapPressureUnit");
            }
        }

        /// <summary>
        /// Unlike PressureUnit, this setter raises a notification even when the value is unchanged,
        /// and OnPropertyChanged follows it with a CEMode notification.
        /// </summary>
        public bool IsExternalPressureInstalled
        {
            get { return m_externalPressureInstalled; }
            set
            {
                m_externalPressureInstalled = value;
                OnPropertyChanged("IsExternalPressureInstalled");
            }
        }

        public bool IsMSInstalled
        {
            get { return m_msInstalled; }
            set
            {
                m_msInstalled = value;
                OnPropertyChanged("IsMSInstalled");
            }
        }

        public CEModeEnum CEMode
        {
            get { return m_ceMode; }
            set
            {
                // Choosing CEC forces external pressure to installed by writing the field
                // directly, so only the CEMode notification is raised. Switching back to CE leaves
                // the flag as it was.
                m_ceMode = value;
                if (m_ceMode == CEModeEnum.CEC)
                    m_externalPressureInstalled=true;
                OnPropertyChanged("CEMode");
            }
        }

        public PressureUnitEnum PressureUnit
        {
            get { return m_pressureUnit; }
            set
            {
                if (m_pressureUnit != value)
                {
                    m_pressureUnit = value;
                    OnPropertyChanged("PressureUnit");
                }
            }
        }

        /// <summary>
        /// True only in CE mode; in CEC mode the flag is held at true by the CEMode setter, so it
        /// is shown as not editable.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool IsExternalPressureEditable
        {
            get { return (CEMode == CEModeEnum.CE);}
        }

        public bool EnableAnalysisWithTemperatureOutOfRange
        {
            get { return m_enableAnalysisWithTemperatureOutOfRange; }
            set
            {
                if (m_enableAnalysisWithTemperatureOutOfRange != value)
                {
                    m_enableAnalysisWithTemperatureOutOfRange = value;
                    OnPropertyChanged("EnableAnalysisWithTemperatureOutOfRange");
                }
            }
        }

        /// <summary>
        /// The explicit interface member returns the same instance as the public
        /// AnalogInputSignalConfiguration property.
        /// </summary>
        IAnalogInputSignalConfiguration ICEConfiguration.AnalogInputSignalConfiguration
        {
            get { return m_analogInputSignalConfiguration; }
        }

        public AnalogInputSignalConfigurationType AnalogInputSignalConfiguration
        {
            get { return m_analogInputSignalConfiguration; }
        }
        /// <summary>
        /// Both injector ID and injector name are the fixed text "CE", whatever the configuration
        /// state.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string InjectorID
        {
            get { return "CE"; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string InjectorName
        {
            get { return "CE"; }
        }

        /// <summary>
        /// An IsExternalPressureInstalled change also re-raises CEMode. The nested call passes
        /// "CEMode", which the switch ignores, so it does not loop.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "IsExternalPressureInstalled":
                    OnPropertyChanged("CEMode");
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.CEConfig();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The flag is copied before CEMode, so a source in CEC mode always leaves the flag
            // true here, because the CEMode setter forces it.
            IsExternalPressureInstalled = ((CEConfig)src).IsExternalPressureInstalled;
            IsMSInstalled = ((CEConfig)src).IsMSInstalled;
            CEMode = ((CEConfig)src).CEMode;
            PressureUnit = ((CEConfig) src).PressureUnit;
            EnableAnalysisWithTemperatureOutOfRange = ((CEConfig)src).EnableAnalysisWithTemperatureOutOfRange;
            // The nested object copies into the existing readonly instance instead of being
            // replaced.
            AnalogInputSignalConfiguration.CopyFrom(((CEConfig)src).AnalogInputSignalConfiguration);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.CEConfig)serObj;
            IsExternalPressureInstalled = ser.IsExternalPressureInstalled;
            IsMSInstalled = ser.IsMSInstalled;
            // An unknown serializer value throws inside MapCEMode before FromSerEnum is reached;
            // PressureUnit behaves the same way.
            CEMode = FromSerEnum(MapCEMode(ser.CEMode));
            PressureUnit = FromSerEnum(MapPressureUnit(ser.PressureUnit));
            EnableAnalysisWithTemperatureOutOfRange = ser.EnableAnalysisWithTemperatureOutOfRange;
            // The existing nested instance is passed as the target, since the readonly field
            // cannot be reassigned.
            FromSerObject(AnalogInputSignalConfiguration, ser.AnalogInputSignalConfiguration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.CEConfig)serObj;
            ser.IsExternalPressureInstalled = IsExternalPressureInstalled;
            ser.IsMSInstalled = IsMSInstalled;
            ser.CEMode = MapCEMode(CEMode);
            ser.PressureUnit = MapPressureUnit(PressureUnit);
            ser.EnableAnalysisWithTemperatureOutOfRange = EnableAnalysisWithTemperatureOutOfRange;
            // The nested object is converted to its own serializer type, which makes it go through
            // its own OnCopyToSerializer rules.
            ser.AnalogInputSignalConfiguration = ToSerObject<Serializer.AnalogInputSignalConfigurationType>(AnalogInputSignalConfiguration);
        }

        protected override void OnUpdateConfigCapabilities(
            IList<ConfigSignalProperties> chromTraces,
            IList<ConfigSignalProperties> auxTraces,
            IList<ConfigSignalProperties> monitorTraces,
            IList<ConfigSpectrumProperties> spectraTraces,
            IList<ConfigSpectrumProperties> spectraMonitorTraces,
            IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces,
                                            expectedTraces);
            // After the base fills the lists, a disabled analog signal removes every trace on raw
            // data channel 100 from the chromatogram and monitor lists. The aux, spectra and
            // expected-trace lists are left as they are.
            if (!AnalogInputSignalConfiguration.Enabled)
            {
                // The loop runs backwards so removals do not shift entries not yet visited. For
                // channels [1,100,2,100]: i=3 removes, giving [1,100,2]; i=2 keeps; i=1 removes,
                // giving [1,2]; i=0 keeps.
                for (int i = chromTraces.Count - 1; i >= 0; i--)
                {
                    if (chromTraces[i].RawdataChannel == 100) //device will output ADC channel 100
                        chromTraces.RemoveAt(i);
                }
                for (int i = monitorTraces.Count - 1; i >= 0; i--)
                {
                    if (monitorTraces[i].RawdataChannel == 100) //device will output ADC channel 100
                        monitorTraces.RemoveAt(i);
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new CEDeviceCapabilityType DeviceCapability
        {
            // Hides the base property with a typed cast; the cast throws if the base holds any
            // other capability type.
            get { return (CEDeviceCapabilityType) base.DeviceCapability; }
        }

        /// <summary>Internal helper class. Do not modify!</summary>
        private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service,
                                             ITemporaryConfigBOAccess boAccess, string moduleType) :
                                                 base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability,
                                                           ConfigBaseType defaultData)
            {
                // The base arguments are cast to the CE types; a null defaultData stays null
                // through the cast.
                return new CEConfig(this, isInfrastructure, (CEDeviceCapabilityType)deviceCapability, (CEConfig)defaultData);
            }
        }
    }
}
