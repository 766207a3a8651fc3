/*
 * Holds the configuration of a CE module: whether external pressure control and MS are installed,
 * the CE or CEC mode, the pressure unit, whether analysis may run with temperature out of range,
 * and a nested analog input signal configuration. Instances come only from the private
 * constructor, which this code reaches through the nested capability class that
 * CreateConfigurationCapability hands out. The OnCopy overrides move data between this object and
 * its serializer counterpart, and the Map helpers translate the two enum sets in each direction. A
 * change in the nested signal settings triggers a capability update, and
 * OnUpdateConfigCapabilities drops traces on raw data channel 100 while that signal is disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class CEConfig : LCConfigBaseType, ICEConfiguration
    {
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            { }
            
            /// <summary>
            /// Casts deviceCapability to CEDeviceCapabilityType and defaultData to CEConfig, so an
            /// instance of another type throws InvalidCastException; a null defaultData passes the
            /// cast and reaches the constructor as null.
            /// </summary>
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new CEConfig(this, isInfrastructure, (CEDeviceCapabilityType)deviceCapability, (CEConfig)defaultData);
            }        
        }

        // declared as private fields
        private bool m_externalPressureInstalled;
        private bool m_msInstalled;
        private CEModeEnum m_ceMode;
        private PressureUnitEnum m_pressureUnit;
        private bool m_enableAnalysisWithTemperatureOutOfRange;
        /// <summary>
        /// Created once in the constructor and never replaced, so its registration as a nested
        /// object and the ObjectChanged subscription hold for the life of this config.
        /// </summary>
        private readonly AnalogInputSignalConfigurationType m_analogInputSignalConfiguration;

        internal static IConfigurationCapability CreateConfigurationCapability(
            IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        private CEConfig(IConfigurationCapability configCapability, bool isInfrastructure, CEDeviceCapabilityType deviceCapability, CEConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // The nested settings use the default config's nested settings as their own default,
            // or null when this config has no default.
            m_analogInputSignalConfiguration = new AnalogInputSignalConfigurationType(isInfrastructure, this,
                (defaultData != null) ? defaultData.AnalogInputSignalConfiguration : null);
            RegisterNestedObject(m_analogInputSignalConfiguration);
            m_analogInputSignalConfiguration.ObjectChanged
                += AnalogInputSignalConfiguration_ObjectChanged;
        }

        private void AnalogInputSignalConfiguration_ObjectChanged(object sender, EventArgs e)
        {
            // Only non-infrastructure configs recompute their capabilities when the signal
            // settings change; infrastructure data leaves them as they are.
            if (!ContainsInfrastructureData)
            {
                UpdateConfigCapabilities();
            }
        }

        /// <summary>
        /// Builds a new list on each call that pairs localized display text with each mode value,
        /// for use in data binding.
        /// </summary>
        public static List<EnumerationValue> GetCEModeStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(CEConfigResources.Enum_CEModeEnum_CE, CEModeEnum.CE), 
                new EnumerationValue(CEConfigResources.Enum_CEModeEnum_CEC, CEModeEnum.CEC), 
            };
        }

        public static List<EnumerationValue> GetPressureUnitStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(CEConfigResources.Enum_PressureUnitEnum_Bar, PressureUnitEnum.Bar), 
                new EnumerationValue(CEConfigResources.Enum_PressureUnitEnum_Psi, PressureUnitEnum.Psi), 
            };
        }

        /// <summary>
        /// Maps the serializer mode to the business mode member by member. Any other value, such as
        /// an undefined integer cast to the enum, throws a plain Exception instead of passing
        /// through.
        /// </summary>
        private static CEModeEnum MapCEMode(Serializer.CEModeEnum src)
        {
            switch (src)
            {
                case Serializer.CEModeEnum.CE: return CEModeEnum.CE;
                case Serializer.CEModeEnum.CEC: return CEModeEnum.CEC;
                default: throw new Exception("wrong enum value in MapCEMode");
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used when writing to the serializer; it throws on the same
        /// terms.
        /// </summary>
        private static Serializer.CEModeEnum MapCEMode(CEModeEnum src)
        {
            switch (src)
            {
                case CEModeEnum.CE: return Serializer.CEModeEnum.CE;
                case CEModeEnum.CEC: return Serializer.CEModeEnum.CEC;
                default: throw new Exception("wrong enum value in MapCEMode");
            }
        }

        /// <summary>
        /// Same pattern for the pressure unit in both directions: Bar and Psi map to their
        /// counterparts and anything else throws.
        /// </summary>
        private static PressureUnitEnum MapPressureUnit(Serializer.PressureUnitEnum src)
        {
            switch (src)
            {
                case Serializer.PressureUnitEnum.Bar: return PressureUnitEnum.Bar;
                case Serializer.PressureUnitEnum.Psi: return PressureUnitEnum.Psi;
                default: throw new Exception("wrong enum value in MapPressureUnit");
            }
        }

        private static Serializer.PressureUnitEnum MapPressureUnit(PressureUnitEnum src)
        {
            switch (src)
            {
                case PressureUnitEnum.Bar: return Serializer.PressureUnitEnum.Bar;
                case PressureUnitEnum.Psi: return Serializer.PressureUnitEnum.Psi;
                default: throw new Exception("wrong enum value in MapPressureUnit");
            }
        }

        /// <summary>
        /// Indicates whether the External Pressure Control is installed or not.
        /// </summary>        
        public bool IsExternalPressureInstalled
        {
            get { return m_externalPressureInstalled; }
            // This setter has no equality check, so every assignment raises the notification, and
            // OnPropertyChanged also raises CEMode again.
            set
            {
                m_externalPressureInstalled = value;
                OnPropertyChanged("IsExternalPressureInstalled");
            }
        }

        /// <summary>
        /// Indicates whether MS is installed or not.
        /// This is only for Derivatives having a MS-Valve.
        /// </summary>        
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
            get
            {
                return m_ceMode;
            }
            set
            {
                // Switching to CEC writes the backing field directly, so
                // IsExternalPressureInstalled becomes true without its own setter running.
                // Switching back to CE leaves the flag as it was.
                m_ceMode = value;
                // In CEC-Mode, the External Pressure Control is always installed.
                if (m_ceMode == CEModeEnum.CEC)
                {
                    m_externalPressureInstalled = true;
                }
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
        /// Indicates whether the External Pressure Control is Editable or not.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool IsExternalPressureEditable
        {
            get
            {
                // Editable only in CE mode, because in CEC mode the CEMode setter forces the
                // external pressure flag on.
                return CEMode == CEModeEnum.CE;
            }
        }

        /// <summary>
        /// If yes analysis is possible.
        /// </summary>
        public bool EnableAnalysisWithTemperatureOutOfRange
        {
            get
            {
                return m_enableAnalysisWithTemperatureOutOfRange;
            }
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

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InjectorID
        {
            // Fixed values: the module reports the same injector ID and name whatever the
            // configuration holds.
            get { return "CE"; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InjectorName
        {
            get { return "CE"; }
        }

        /// <summary>
        /// A change of IsExternalPressureInstalled also raises CEMode, so bindings on the mode
        /// refresh. The nested call matches no case, which ends the cascade.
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
            // Order matters: external pressure is copied before CEMode, and a CEC source then
            // forces it to true. For example a source with external=false and mode=CEC leaves
            // external=true here.
            IsExternalPressureInstalled = ((CEConfig)src).IsExternalPressureInstalled;
            IsMSInstalled = ((CEConfig)src).IsMSInstalled;
            CEMode = ((CEConfig)src).CEMode;
            PressureUnit = ((CEConfig)src).PressureUnit;
            EnableAnalysisWithTemperatureOutOfRange = ((CEConfig)src).EnableAnalysisWithTemperatureOutOfRange;
            // The nested settings are copied into the existing readonly instance, which keeps its
            // registration and event subscription.
            AnalogInputSignalConfiguration.CopyFrom(((CEConfig)src).AnalogInputSignalConfiguration);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            IsExternalPressureInstalled = ((Serializer.CEConfig)serObj).IsExternalPressureInstalled;
            IsMSInstalled = ((Serializer.CEConfig)serObj).IsMSInstalled;
            // An unknown serialized mode throws in MapCEMode before FromSerEnum runs. As in
            // OnCopyFrom, a CEC mode read after IsExternalPressureInstalled overrides that flag to
            // true.
            CEMode = FromSerEnum<CEModeEnum>(MapCEMode(((Serializer.CEConfig)serObj).CEMode));
            PressureUnit = FromSerEnum<PressureUnitEnum>(MapPressureUnit(((Serializer.CEConfig)serObj).PressureUnit));
            EnableAnalysisWithTemperatureOutOfRange = ((Serializer.CEConfig)serObj).EnableAnalysisWithTemperatureOutOfRange;
            // FromSerObject fills the existing nested instance rather than replacing it.
            FromSerObject(AnalogInputSignalConfiguration, ((Serializer.CEConfig)serObj).AnalogInputSignalConfiguration);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The enums go through the Map helpers, which throw for any value outside CE/CEC or
            // Bar/Psi; the nested settings are converted through ToSerObject.
            base.OnCopyToSerializer(serObj);
            ((Serializer.CEConfig)serObj).IsExternalPressureInstalled = IsExternalPressureInstalled;
            ((Serializer.CEConfig)serObj).IsMSInstalled = IsMSInstalled;
            ((Serializer.CEConfig)serObj).CEMode = MapCEMode(CEMode);
            ((Serializer.CEConfig)serObj).PressureUnit = MapPressureUnit(PressureUnit);
            ((Serializer.CEConfig)serObj).EnableAnalysisWithTemperatureOutOfRange = EnableAnalysisWithTemperatureOutOfRange;
            ((Serializer.CEConfig)serObj).AnalogInputSignalConfiguration = ToSerObject<Serializer.AnalogInputSignalConfigurationType>(AnalogInputSignalConfiguration);
        }

        protected override void OnUpdateConfigCapabilities(IList<ConfigSignalProperties> chromTraces,
            IList<ConfigSignalProperties> auxTraces,
            IList<ConfigSignalProperties> monitorTraces,
            IList<ConfigSpectrumProperties> spectraTraces,
            IList<ConfigSpectrumProperties> spectraMonitorTraces,
            IList<ConfigExpectedTracesProperties> expectedTraces)
        {
            base.OnUpdateConfigCapabilities(chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces);
            // While the analog input signal is disabled, chromatogram and monitor traces on raw
            // data channel 100 are removed; the aux and spectrum lists stay untouched.
            if (!AnalogInputSignalConfiguration.Enabled)
            {
                // The loop runs backwards so that RemoveAt never shifts an item not yet visited.
                // With matches at indices 2 and 3, a forward loop would remove index 2, move the
                // other match down to 2 and then step past it to 3.
                for (int i = chromTraces.Count - 1; i >= 0; i--)
                {
                    if (chromTraces[i].RawdataChannel == 100)
                    {
                        chromTraces.RemoveAt(i);
                    }
                }
                for (int i = monitorTraces.Count - 1; i >= 0; i--)
                {
                    if (monitorTraces[i].RawdataChannel == 100)
                    {
                        monitorTraces.RemoveAt(i);
                    }
                }
            }
        }

        #region properties overridden from base

        /// <summary>
        /// Hides the base property behind the CE-specific type; the cast throws if the base holds a
        /// different capability type.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CEDeviceCapabilityType DeviceCapability
        {
            get
            {
                return (CEDeviceCapabilityType)base.DeviceCapability;
            }
        }

        #endregion properties overridden from base
    }
}
