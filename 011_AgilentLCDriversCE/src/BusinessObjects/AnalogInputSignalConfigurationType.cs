/*
 * Holds the user-editable settings of one analog input signal: whether it is enabled, its name,
 * unit and multiplier, plus a display format and an input mask for the multiplier. Each setter
 * raises a property-changed notification only when the value really changes. The overridden
 * OnPropertyChanged then raises extra notifications for the properties computed from others.
 * Values move between instances through OnCopyFrom, and to and from the serializer object built by
 * CreateSerializerObject through OnCopyToSerializer and OnCopyFromSerializer. When the object
 * holds infrastructure data, the stored signal name is a resource key that is translated each time
 * it is read.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Definition of the configuration of the analog input signal. 
    /// </summary>
    /// <remarks>
    /// Constructors, factory methods and other methods that are not mentioned in the file CustomizationGuide.htm must not be modified.
    /// </remarks>
    /// <example>Constructors.
    ///   <code>
    ///     // Use the following code in the CustomizeModule method in your ModuleCustomization class
    ///     // to register your own business objects that inherit from the base business objects provided
    ///     // by the driver.
    ///     ObjectFactory.Register&lt;AnalogInputSignalConfigurationType, MyAnalogInputSignalConfigurationType&gt;(new
    ///     CECustomizationFactory());
    ///     
    ///     // Defines a constructor in your own business object based on the base business object:
    ///     class MyAnalogInputSignalConfigurationType : AnalogInputSignalConfigurationType
    ///     {
    ///         public MyAnalogInputSignalConfigurationType(bool isInar, ConfigBaseType root, MyAnalogInputSignalConfigurationType
    ///         defaultData) : base(isInar, root, defaultData) 
    ///         {
    ///            // Write additional C# code here for initialization if needed.
    ///         }
    ///     }
    ///   </code>
    /// </example>
    /// <example>Methods.
    ///   Use the following code to add your methods:
    ///   <code>
    ///     class MyAnalogInputSignalConfigurationType : AnalogInputSignalConfigurationType
    ///     {
    ///         // Define your additional methods here.
    ///     }
    ///   </code>
    /// </example>
    public class AnalogInputSignalConfigurationType : ConfigPart, IAnalogInputSignalConfiguration
    {
        private bool m_enabled;
        private string m_signalName;
        private string m_signalUnit;
        private double m_multiplier;

        private string m_multiplierFormatString;
        private string m_multiplierInputMaskField;

        /// <summary>
        /// All arguments go straight to the base class; CEConfig passes null for defaultData when
        /// it has no default configuration of its own.
        /// </summary>
        public AnalogInputSignalConfigurationType(bool isInfrastructure, ConfigBaseType config, AnalogInputSignalConfigurationType defaultData) : base(isInfrastructure, config, defaultData)
        {
        }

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
                // For infrastructure data the field holds a resource key, and the getter returns
                // the localized text for it; ResourceManager.GetString returns null for a key it
                // cannot find. A null field is returned as null without a lookup.
                if (ContainsInfrastructureData && m_signalName != null)
                    return CEConfigResources.ResourceManager.GetString(m_signalName);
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
        /// This flag and the two other Specified properties all return Enabled, so the serializer
        /// receives the Enabled value as the Specified flag for name, unit and multiplier. They are
        /// kept out of reports and limit checks.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool SignalNameSpecified
        {
            get { return Enabled; }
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

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool SignalUnitSpecified
        {
            get { return Enabled; }
        }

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

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool MultiplierSpecified
        {
            get { return Enabled; }
        }


        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Multiplier_Unit
        {
            // Computed from SignalUnit: a unit "mV" gives "mV" followed by the
            // String_MultiplierUnit resource text, while a null or empty unit gives the resource
            // text alone.
            get {
                if (!String.IsNullOrEmpty(SignalUnit))
                    return SignalUnit + CEConfigResources.String_MultiplierUnit;
                return CEConfigResources.String_MultiplierUnit;
            }
            // The setter discards the assigned value, because the value always follows SignalUnit;
            // change notification comes from the SignalUnit case in OnPropertyChanged.
            set { }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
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

        [NoLimitCheck(true), IncludeIntoReport(false)]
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
        /// The base notification runs first, then the dependent ones, because computed properties
        /// have no setter of their own to announce changes. The nested calls pass names that the
        /// switch does not handle, so the recursion stops after one level.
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

        protected override object CreateSerializerObject()
        {
            return new Serializer.AnalogInputSignalConfigurationType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            Enabled = ((AnalogInputSignalConfigurationType)src).Enabled;
            Multiplier = ((AnalogInputSignalConfigurationType)src).Multiplier;
            var srcSignal = (AnalogInputSignalConfigurationType)src;
            // The raw field is copied only when both objects hold infrastructure data, which keeps
            // the resource key intact. In every other case the getter result is copied, which is
            // the translated text when the source holds infrastructure data.
            SignalName = ContainsInfrastructureData && srcSignal.ContainsInfrastructureData ? srcSignal.m_signalName : srcSignal.SignalName;
            SignalUnit = ((AnalogInputSignalConfigurationType)src).SignalUnit;
            Multiplier_Unit = ((AnalogInputSignalConfigurationType)src).Multiplier_Unit;
            Multiplier_FormatString = ((AnalogInputSignalConfigurationType)src).Multiplier_FormatString;
            Multiplier_InputMask = ((AnalogInputSignalConfigurationType)src).Multiplier_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.AnalogInputSignalConfigurationType)serObj;
            // Enabled must be set before the other values, because the Specified flags passed to
            // the overloads below return Enabled.
            Enabled = FromSerBool(ser.Enabled);
            // Infrastructure data is taken from the serializer as is. Otherwise the overloads also
            // receive the value from Default and this object's Specified flag, and FromSerDouble
            // additionally gets the serializer's own MultiplierSpecified.
            if (ContainsInfrastructureData)
            {
                Multiplier = FromSerDouble(ser.Multiplier);
                SignalName = FromSerString(ser.SignalName);
                SignalUnit = FromSerString(ser.SignalUnit);
            }
            else
            {
                var def = (AnalogInputSignalConfigurationType)Default;
                Multiplier = FromSerDouble(ser.Multiplier, ser.MultiplierSpecified, def.Multiplier, MultiplierSpecified);
                SignalName = FromSerString(ser.SignalName, def.SignalName, SignalNameSpecified);
                SignalUnit = FromSerString(ser.SignalUnit, def.SignalUnit, SignalUnitSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.AnalogInputSignalConfigurationType)serObj;
            // Only Enabled, multiplier, name and unit go to the serializer; the format string,
            // input mask and Multiplier_Unit are not written.
            ser.Enabled = Enabled;
            ser.Multiplier = Multiplier;
            ser.MultiplierSpecified = MultiplierSpecified;
            ser.SignalName = ToSerString(SignalName, SignalNameSpecified);
            ser.SignalUnit = ToSerString(SignalUnit, SignalUnitSpecified);
        }
    }
}
