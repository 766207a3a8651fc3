using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class PressureNotReadyType : MethodPart, IPressureNotReady
    {
        #region member variables	
        private bool m_enable;

        //The ValueHelper is used to implement all the functionality regarding the
        //double value, but also potential unit, formatstring and inputmask.
        //the public properties Value_DisplayValue, Value_Unit, Value_FormatString
        //and Value_InputMask are basically implemented by forwarding to the
        //methods of the ValueHelper
        private PressureValueHelperBar m_valueHelper;
        //The ValueHelper is used to implement all the functionality regarding the
        //double value, but also potential unit, formatstring and inputmask.
        //the public properties Value_DisplayValue, Value_Unit, Value_FormatString
        //and Value_InputMask are basically implemented by forwarding to the
        //methods of the ValueHelper
        private PressureValueHelperBar m_maxDeviationHelper;
        #endregion mamber variables

        #region instantiation
        /// <summary>
        /// This is the initialization method needed in all the cases where the CtorXX() methods are called.
        /// This will instantiate all the member variables using the correct Ctor
        /// </summary>
        private void Init()
        {
            // The property name passed to the helper must match the public property, because the
            // helper raises change notifications under that name through OnPropertyChanged.
            m_valueHelper = new PressureValueHelperBar(Root.Configuration, this, "Value");
            m_valueHelper.Init(OnPropertyChanged);

            m_maxDeviationHelper = new PressureValueHelperBar(Root.Configuration, this, "MaxDeviation");
            m_maxDeviationHelper.Init(OnPropertyChanged);
        }

        /// <summary>
        /// Both constructors call Init, so the helpers exist before any property is read;
        /// Root.Configuration must already be available when the base constructor returns.
        /// </summary>
        public PressureNotReadyType(ElsdMethod root, DataType type)
            : base((Agilent.DriverBase.DriverBaseBO.MethodBaseType)root, type)
        {
            Init();
        }

        public PressureNotReadyType(ElsdMethod root, PressureNotReadyType lower, PressureNotReadyType upper, PressureNotReadyType fullDefault, PressureNotReadyType defaultData)
            : base((Agilent.DriverBase.DriverBaseBO.MethodBaseType)root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        #endregion instantiation

        /// <summary>
        /// The helpers cache configuration-dependent unit, format and mask, so they must be told
        /// when the configuration changes or the editor keeps showing the old unit.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            m_valueHelper.NotifyConfigChanged();
            m_maxDeviationHelper.NotifyConfigChanged();
        }

        #region properties
        #region business properties
        public bool Enable
        {
            get
            {
                return m_enable;
            }
            set
            {
                // The event is raised only on a real change, which also keeps the Specified
                // notifications from firing on repeated assignments.
                if (m_enable != value)
                {
                    m_enable = value;
                    OnPropertyChanged("Enable");
                }
            }
        }

        public double Value
        {
            get
            {
                return m_valueHelper.Value;
            }
            set
            {
                m_valueHelper.Value = value;
            }
        }

        /// <summary>
        /// Tied to Enable so that the pressure target counts as specified only while the setting is
        /// switched on.
        /// </summary>
        public bool ValueSpecified
        {
            get
            {
                return Enable;
            }
        }

        public double MaxDeviation
        {
            get
            {
                return m_maxDeviationHelper.Value;
            }
            set
            {
                m_maxDeviationHelper.Value = value;
            }
        }

        /// <summary>
        /// Follows Enable in the same way as ValueSpecified, so both numbers are specified or
        /// unspecified together.
        /// </summary>
        public bool MaxDeviationSpecified
        {
            get
            {
                return Enable;
            }
        }
        #endregion business properties

        #region stuff for generic editor
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Value_Unit
        {
            get
            {
                return m_valueHelper.Unit;
            }
            set
            {
                //do nothing
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Value_FormatString
        {
            get
            {
                return m_valueHelper.FormatString;
            }
            set
            {
                //do nothing
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Value_InputMask
        {
            get
            {
                return m_valueHelper.InputMask;
            }
            set
            {
                //do nothing
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Value_DisplayValue
        {
            get
            {
                return m_valueHelper.DisplayValue;
            }
            set
            {
                m_valueHelper.DisplayValue = value;
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxDeviation_Unit
        {
            get
            {
                return m_maxDeviationHelper.Unit;
            }
            set
            {
                //do nothing
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        [XmlIgnore]
        public string MaxDeviation_FormatString
        {
            get
            {
                // Unlike the Value_ members, the MaxDeviation format, mask and display value are
                // computed from the configuration each time instead of through
                // m_maxDeviationHelper, and are excluded from XML.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxDeviation", (ElsdConfig)Root.Configuration);
            }
            set
            {
                //do nothing
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        [XmlIgnore]
        public string MaxDeviation_InputMask
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxDeviation", (ElsdConfig)Root.Configuration);
            }
            set
            {
                //do nothing
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        [XmlIgnore]
        public double MaxDeviation_DisplayValue
        {
            get
            {
                // The value is stored in the standard pressure unit and converted on every read
                // into the configured unit for display.
                return ConversionHelper.PressureStandardToConfiguredUnit(this.MaxDeviation, (ElsdConfig)Root.Configuration);
            }
            set
            {
                // Input in the configured unit is converted back to the standard unit before it is
                // stored, so MaxDeviation never holds a display-unit number.
                this.MaxDeviation = ConversionHelper.PressureConfiguredUnitToStandard(value, (ElsdConfig)Root.Configuration);
            }
        }
        #endregion stuff for generic editor
        #endregion properties

        #region event
        /// <summary>
        /// Beforehand the events were implemented individually. However, in order to make generic code possible
        /// I need some generic events, like Invalidated().
        /// To achieve this I need to route every property change to the event OnPropertyChanged, which is also
        /// a more standardized way to inform the editor which properties have changed.
        /// Some properties do not have a backing variable, but are rather implemented by a combination of other
        /// properties. This is e.g. the case for Value_DisplayValue, Value_FormatString, Value_Unit and Value_InputMask.
        /// Still also for these properties I need to throw the OnPropertyChanged event explicitly
        /// </summary>
        /// <param name="propertyName"></param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Both Specified properties are derived from Enable and have no backing field, so the
            // editor learns of their change only through these explicit notifications.
            if (propertyName == "Enable")
            {
                OnPropertyChanged("MaxDeviationSpecified");
                OnPropertyChanged("ValueSpecified");
            }
        }
        #endregion event

        #region Serializer/Deserializer Helpers
        protected override object CreateSerializerObject()
        {
            return new Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PressureNotReadyType o = (PressureNotReadyType)src;
            Enable = o.Enable;
            Value = o.Value;
            MaxDeviation = o.MaxDeviation;
            //for the reporter I need to be able to modifiy not only the double value, but also Unit, FormatString and InputMask
            Value_Unit = o.Value_Unit;
            Value_FormatString = o.Value_FormatString;
            Value_InputMask = o.Value_InputMask;
            MaxDeviation_Unit = o.MaxDeviation_Unit;
            MaxDeviation_FormatString = o.MaxDeviation_FormatString;
            MaxDeviation_InputMask = o.MaxDeviation_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType serStructure = (Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType)serObj;
            // Enable is read before the values because ValueSpecified and MaxDeviationSpecified
            // simply return Enable; the fallback branch below passes this.ValueSpecified, so
            // moving this line after the values would base that decision on the previous Enable
            // state.
            Enable = FromSerBool(serStructure.Enable);
            // With infrastructure data the stored values are taken as they are; otherwise a value
            // the file does not specify falls back to the Default instance's value, depending on
            // whether this part reports it as specified.
            if (ContainsInfrastructureData)
            {
                Value = FromSerDouble(serStructure.Value, serStructure.ValueSpecified);
                MaxDeviation = FromSerDouble(serStructure.MaxDeviation, serStructure.MaxDeviationSpecified);
            }
            else
            {
                // Default is cast to this type, so the default data object must itself be a
                // PressureNotReadyType.
                Value = FromSerDouble(serStructure.Value, serStructure.ValueSpecified, ((PressureNotReadyType)Default).Value, this.ValueSpecified);
                MaxDeviation = FromSerDouble(serStructure.MaxDeviation, serStructure.MaxDeviationSpecified, ((PressureNotReadyType)Default).MaxDeviation, this.MaxDeviationSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType serStructure = (Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType)serObj;
            // Value and MaxDeviation are always written, but their Specified flags follow Enable,
            // so a disabled setting marks both numbers as unspecified in the serializable form.
            serStructure.Enable = this.Enable;
            serStructure.Value = this.Value;
            serStructure.ValueSpecified = this.ValueSpecified;
            serStructure.MaxDeviation = this.MaxDeviation;
            serStructure.MaxDeviationSpecified = this.MaxDeviationSpecified;
        }
        #endregion
    }
}
