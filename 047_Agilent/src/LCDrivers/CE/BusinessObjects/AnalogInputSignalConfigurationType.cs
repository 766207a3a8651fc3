/*
 * Holds the settings of one analog input signal in a CE configuration: whether it is enabled, its
 * name and unit, a multiplier for the raw data, and a format string and input mask for editing
 * that multiplier. Each setter raises a change notification only when the value really changes.
 * The OnPropertyChanged override passes those notifications on to the derived properties, so
 * bindings on the Specified flags and on Multiplier_Unit refresh too. The three Specified flags
 * only mirror Enabled, and they steer how name, unit and multiplier move to and from the
 * serializer object. Infrastructure instances store the signal name as a resource key and return
 * its localized text.
 */
using System.Text;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class AnalogInputSignalConfigurationType : ConfigPart, IAnalogInputSignalConfiguration
    {
        private bool m_enabled;
        /// <summary>
        /// When ContainsInfrastructureData is true this holds a key into CEConfigResources, not
        /// display text; see the SignalName getter.
        /// </summary>
        private string m_signalName;
        private string m_signalUnit;
        private double m_multiplier;

        private string m_multiplierFormatString;
        private string m_multiplierInputMaskField;

        public AnalogInputSignalConfigurationType(bool isInfrastructure, ConfigBaseType config, AnalogInputSignalConfigurationType defaultData)
            : base(isInfrastructure, config, defaultData)
        { }

        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled != value)
                {
                    m_enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }

        public string SignalName
        {
            get
            {
                // For infrastructure data the stored value is looked up as a resource key, and
                // ResourceManager.GetString returns null when no entry with that key exists. The
                // null check keeps a null key away from GetString, which rejects one with an
                // exception.
                if (ContainsInfrastructureData && (m_signalName != null))
                {
                    return CEConfigResources.ResourceManager.GetString(m_signalName);
                }
                return m_signalName;
            }
            set
            {
                if (m_signalName != value)
                {
                    m_signalName = value;
                    OnPropertyChanged("SignalName");
                }
            }
        }

        /// <summary>
        /// Mirrors Enabled, so a disabled signal reports its name as not specified;
        /// SignalUnitSpecified and MultiplierSpecified work the same way. OnCopyToSerializer passes
        /// these flags with the values, and OnPropertyChanged raises all three again whenever
        /// Enabled changes.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool SignalNameSpecified
        {
            get
            {
                return Enabled;
            }
        }

        public string SignalUnit
        {
            get { return m_signalUnit; }
            set
            {
                if (m_signalUnit != value)
                {
                    m_signalUnit = value;
                    OnPropertyChanged("SignalUnit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool SignalUnitSpecified
        {
            get
            {
                return Enabled;
            }
        }

        /// <summary>
        /// Defines the default arithmetic multiplication factor for the CE raw data.
        /// </summary>
        public double Multiplier
        {
            get { return m_multiplier; }
            set
            {
                if (m_multiplier != value)
                {
                    m_multiplier = value;
                    OnPropertyChanged("Multiplier");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool MultiplierSpecified
        {
            get
            {
                return Enabled;
            }
        }

        /// <summary>
        /// Derived only: the getter appends the String_MultiplierUnit resource text to SignalUnit,
        /// or returns that text alone when SignalUnit is null or empty. For example a SignalUnit of
        /// "mV" gives "mV" followed by the resource text. The setter discards its value, and a
        /// change of SignalUnit raises this property again through OnPropertyChanged.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Multiplier_Unit
        {
            get
            {
                if (!string.IsNullOrEmpty(SignalUnit))
                {
                    return SignalUnit + CEConfigResources.String_MultiplierUnit;
                }
                return CEConfigResources.String_MultiplierUnit;
            }
            set
            { /* Nothing to do */ }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Multiplier_FormatString
        {
            get { return m_multiplierFormatString; }
            set
            {
                if (m_multiplierFormatString != value)
                {
                    m_multiplierFormatString = value;
                    OnPropertyChanged("Multiplier_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Multiplier_InputMask
        {
            get { return m_multiplierInputMaskField; }
            set
            {
                if (m_multiplierInputMaskField != value)
                {
                    m_multiplierInputMaskField = value;
                    OnPropertyChanged("Multiplier_InputMask");
                }
            }
        }

        /// <summary>
        /// The base notification runs first and then the dependent names are raised. These nested
        /// calls enter this override again, but their names match no case, so the cascade stops
        /// after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "SignalUnit":
                    OnPropertyChanged("Multiplier_Unit");
                    break;
                case "Enabled":
                    OnPropertyChanged("SignalNameSpecified");
                    OnPropertyChanged("SignalUnitSpecified");
                    OnPropertyChanged("MultiplierSpecified");
                    break;
            }
        }

        protected override object CreateSerializerObject() { return new Serializer.AnalogInputSignalConfigurationType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Every value goes through its setter, so only real changes raise notifications;
            // Enabled is copied first, which updates the Specified flags before the other values
            // arrive.
            Enabled = ((AnalogInputSignalConfigurationType)src).Enabled;
            Multiplier = ((AnalogInputSignalConfigurationType)src).Multiplier;
            SignalName = ((AnalogInputSignalConfigurationType)src).SignalName;
            SignalUnit = ((AnalogInputSignalConfigurationType)src).SignalUnit;
            Multiplier_Unit = ((AnalogInputSignalConfigurationType)src).Multiplier_Unit;
            Multiplier_FormatString = ((AnalogInputSignalConfigurationType)src).Multiplier_FormatString;
            Multiplier_InputMask = ((AnalogInputSignalConfigurationType)src).Multiplier_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.AnalogInputSignalConfigurationType serData = (Serializer.AnalogInputSignalConfigurationType)serObj;
            // Enabled must be read before the rest because the this.*Specified flags passed below
            // mirror it. Reading it later would give the FromSer helpers the previous enabled
            // state.
            Enabled = FromSerBool(serData.Enabled);
            // Infrastructure data takes the serialized values directly. Other data also hands the
            // FromSer helpers the values of Default and the specified flags from both sides.
            // Default is cast to this type, so it must be an AnalogInputSignalConfigurationType.
            if (ContainsInfrastructureData)
            {
                Multiplier = FromSerDouble(serData.Multiplier);
                SignalName = FromSerString(serData.SignalName);
                SignalUnit = FromSerString(serData.SignalUnit);
            }
            else
            {
                AnalogInputSignalConfigurationType defaultData = (AnalogInputSignalConfigurationType)Default;
                Multiplier = FromSerDouble(serData.Multiplier, serData.MultiplierSpecified, defaultData.Multiplier, this.MultiplierSpecified);
                SignalName = FromSerString(serData.SignalName, defaultData.SignalName, this.SignalNameSpecified);
                SignalUnit = FromSerString(serData.SignalUnit, defaultData.SignalUnit, this.SignalUnitSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The multiplier is written together with MultiplierSpecified, while name and unit go
            // through ToSerString with their own Specified flags; all three flags follow Enabled.
            base.OnCopyToSerializer(serObj);
            ((Serializer.AnalogInputSignalConfigurationType)serObj).Enabled = Enabled;
            ((Serializer.AnalogInputSignalConfigurationType)serObj).Multiplier = Multiplier;
            ((Serializer.AnalogInputSignalConfigurationType)serObj).MultiplierSpecified = MultiplierSpecified;
            ((Serializer.AnalogInputSignalConfigurationType)serObj).SignalName = ToSerString(SignalName, SignalNameSpecified);
            ((Serializer.AnalogInputSignalConfigurationType)serObj).SignalUnit = ToSerString(SignalUnit, SignalUnitSpecified);
        }
   }
}
