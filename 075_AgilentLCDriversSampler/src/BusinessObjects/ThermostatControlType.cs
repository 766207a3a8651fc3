/*
 * Holds a sampler method's thermostat settings: the not-ready temperature mode, the thermostat
 * control choice, the set temperature, and display strings for that temperature.
 * ThermostatTemperatureSpecified is not stored but computed from ThermostatControl, and an
 * OnPropertyChanged override raises its change notification whenever ThermostatControl changes.
 * The serializer overrides translate enums in both directions and exchange the temperature
 * together with that computed flag. OnCopyFromSerializer sets the control before the temperature
 * so the flag it passes on matches the loaded data.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{

    public sealed class ThermostatControlType : DriverBase.DriverBaseBO.MethodPart, IThermostatControl
    {

        /*
         * Property declarations
         */
        private NotReadyTemperatureModeEnum m_notReadyTemperatureMode;
        private ThermostatControlEnum m_thermostatControl;
        /// <summary>
        /// The temperature is kept even when the control is not ThermostatControlSetValue; only the
        /// computed Specified flag marks it as unused then.
        /// </summary>
        private double m_thermostatTemperature;
          // Unit members
        private string m_thermostatTemperatureUnit;
        private string m_thermostatTemperatureFormatString;
        private string m_thermostatTemperatureInputMask;


        /*
         * Constructors
         */
        internal ThermostatControlType(SamplerMethod root, DataType type)
            :
            base(root, type)
        { }
        /// <summary>
        /// No configuration is read in either constructor, since nothing in this class depends on
        /// it.
        /// </summary>
        internal ThermostatControlType(SamplerMethod root, ThermostatControlType lower, ThermostatControlType upper, ThermostatControlType fullDefault,
            ThermostatControlType defaultData)
            :
                base(root, lower, upper, fullDefault, defaultData)
        { }


        /*
         * Mapping of serializer enums
         */
        private static ThermostatControlEnum MapThermostatControl(Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum src)
        {
            // Unlisted serializer values, including TurnedOff itself, map to TurnedOff.
            switch (src)
            {
                case Serializer.ThermostatControlEnum.AsCurrentConfig:
                    return ThermostatControlEnum.AsCurrentConfig;
                case Serializer.ThermostatControlEnum.ThermostatControlSetValue:
                    return ThermostatControlEnum.ThermostatControlSetValue;
                default:
                    return ThermostatControlEnum.TurnedOff;
            }
        }

        /// <summary>
        /// Applies the same fallback in the other direction, so the three named values round-trip.
        /// </summary>
        private static Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum MapThermostatControl(ThermostatControlEnum src)
        {
            switch (src)
            {
                case ThermostatControlEnum.AsCurrentConfig:
                    return Serializer.ThermostatControlEnum.AsCurrentConfig;
                case ThermostatControlEnum.ThermostatControlSetValue:
                    return Serializer.ThermostatControlEnum.ThermostatControlSetValue;
                default:
                    return
                        Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.TurnedOff;
            }
        }

        /*
         * Property wrappers
         */

        ///<summary>
        ///Sampling Process - Not Ready Temperature Mode
        ///</summary>
        public
        NotReadyTemperatureModeEnum
        NotReadyTemperatureMode
        {
            get { return m_notReadyTemperatureMode; }
            set
            {
                // Only a real change raises notification.
                if (m_notReadyTemperatureMode != value)
                {
                    m_notReadyTemperatureMode = value;
                    OnPropertyChanged("NotReadyTemperatureMode");
                }
            }
        }

        ///<summary>
        ///Sampling Process - Thermostat option
        ///</summary>
        public
        ThermostatControlEnum
        ThermostatControl
        {
            get { return m_thermostatControl; }
            set
            {
                // A different value raises notification for ThermostatControl and, through the
                // override below, for ThermostatTemperatureSpecified.
                if (m_thermostatControl != value)
                {
                    m_thermostatControl = value;
                    OnPropertyChanged("ThermostatControl");
                }
            }
        }

        ///<summary>
        ///Thermostat Temperature
        ///</summary>
        public
        double
        ThermostatTemperature
        {
            get { return m_thermostatTemperature; }
            set
            {
                // The comparison is an exact double comparison, and no range is enforced in this
                // setter.
                if (m_thermostatTemperature != value)
                {
                    m_thermostatTemperature = value;
                    OnPropertyChanged("ThermostatTemperature");
                }
            }
        }

        /*
         * Control Specified by conditions
         */

        public bool ThermostatTemperatureSpecified
        {
            // Example: ThermostatControlSetValue gives true, while AsCurrentConfig or TurnedOff
            // gives false, so the temperature is then written as unspecified.
            get { return ThermostatControl == ThermostatControlEnum.ThermostatControlSetValue; }
        }

        /*
         *  Unit members
         */
    
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string ThermostatTemperature_Unit
        {
            get { return m_thermostatTemperatureUnit; }
            set
            {
                if (m_thermostatTemperatureUnit != value)
                {
                    m_thermostatTemperatureUnit = value;
                    OnPropertyChanged("ThermostatTemperature_Unit");
                }
            }
        }
        /// <summary>
        /// These display strings are not copied by OnCopyFrom or exchanged by the serializer
        /// methods of this class.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
               public string ThermostatTemperature_FormatString
        {
            get { return m_thermostatTemperatureFormatString; }
            set
            {
                if (m_thermostatTemperatureFormatString != value)
                {
                    m_thermostatTemperatureFormatString = value;
                    OnPropertyChanged("ThermostatTemperature_FormatString");
                }
            }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
              public string ThermostatTemperature_InputMask
        {
            get { return m_thermostatTemperatureInputMask; }
            set
            {
                if (m_thermostatTemperatureInputMask != value)
                {
                    m_thermostatTemperatureInputMask = value;
                    OnPropertyChanged("ThermostatTemperature_InputMask");
                }
            }
        }

        /*
         * OnPropertyChanged
         */
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The nested call passes a different name, so it reaches the base once and then stops
            // instead of looping.
            if (propertyName == "ThermostatControl")
            {
                OnPropertyChanged("ThermostatTemperatureSpecified");
            }

        }

        /*
         * CreateSerializerObject
         * Return an object of the serializer type.
         */
        protected override object CreateSerializerObject()
        {

            // Returns a new serializer-side instance, the type that both serializer overrides cast
            // their argument to.
            return new Serializer.ThermostatControlType();
        }

        /*
         * OnCopyFrom
         * Base class performes basic copying of properties.
         */
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.NotReadyTemperatureMode = ((ThermostatControlType)src).NotReadyTemperatureMode;
            // ThermostatTemperatureSpecified needs no copy, because it follows from
            // ThermostatControl once that is set.
            this.ThermostatControl = ((ThermostatControlType)src).ThermostatControl;
            this.ThermostatTemperature = ((ThermostatControlType)src).ThermostatTemperature;

        }


        /*
         * OnCopyFromSerializer
         * Include mapping of serializer-enums
         */
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);

            Serializer.ThermostatControlType ser = ((Serializer.ThermostatControlType)(serObject));
            this.NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(ser.NotReadyTemperatureMode);
            // ThermostatControl must be assigned before the temperature, because the else branch
            // passes ThermostatTemperatureSpecified, which is computed from it.
            this.ThermostatControl = MapThermostatControl(ser.ThermostatControl);
            // Store/restore data passes the serialized temperature with only its own Specified
            // flag. Other data also passes the FullDefault temperature and whether the current
            // control needs one.
            if(this.ContainsInfrastructureData)
                {
                // Store restore
                    this.ThermostatTemperature = FromSerDouble(ser.ThermostatTemperature,ser.ThermostatTemperatureSpecified);
                }
                else
                {
            this.ThermostatTemperature = FromSerDouble(ser.ThermostatTemperature, ser.ThermostatTemperatureSpecified, ((ThermostatControlType)FullDefault).ThermostatTemperature, this.ThermostatTemperatureSpecified);
        }
        }

        /*
         * OnCopyToSerializer
         * Include mapping of serializer-enums
         */
        protected override void OnCopyToSerializer(object serObject)
        {
            base.OnCopyToSerializer(serObject);

            Serializer.ThermostatControlType ser = ((Serializer.ThermostatControlType)(serObject));
            ser.NotReadyTemperatureMode = NotReadyTemperatureModeHelper.MapMode(this.NotReadyTemperatureMode);
            ser.ThermostatControl = MapThermostatControl(this.ThermostatControl);
            // The flag written here is the one computed from ThermostatControl, not the one that
            // was loaded.
            ser.ThermostatTemperatureSpecified = this.ThermostatTemperatureSpecified;
            ser.ThermostatTemperature = this.ThermostatTemperature;
        }

        ///<summary>
        ///Default members.
        ///</summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public new ThermostatControlType Default
        {
            // Hides the base Default with a typed view of the same object, reached through the
            // IBusinessObjectWithDefault interface; the cast throws if that default is another
            // type.
            get { return (ThermostatControlType)((DriverBase.DriverBaseBO.IBusinessObjectWithDefault)this).Default; }
        }


    }
}
