/*
 * Holds the method settings for one analog output source: module type, signal number, a minimum
 * and maximum value, and a format string and input mask for each limit. Each setter raises a
 * property-change notification only when the value differs from the stored one. The unit
 * properties read through to the configuration's analog output source and notify again when that
 * source's Unit changes. The base class hooks move the four core values to and from a serializer
 * object made by CreateSerializerObject, and copy them between instances; these overrides do not
 * copy the format strings or input masks.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.Serializer;
using System.ComponentModel;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	#region Business Class

    public sealed class AnalogOutSourceMethodType : Agilent.DriverBase.DriverBaseBO.MethodPart, IAnalogOutSourceMethod
    {

        #region Members
        private string m_moduleType;
        private int m_signalNumber;
        /// <summary>
        /// Stores exactly what was assigned. Only the MinValue getter applies the six-digit
        /// normalization, so this field can hold more precision than the property returns.
        /// </summary>
        private double m_minValue;
        private double m_maxValue;
        private string m_minValueFormatString;
        private string m_minValueInputMask;
        private string m_maxValueFormatString;
        private string m_maxValueInputMask;
        #endregion Members

        #region Constructors

        /// <summary>
        /// Root.Configuration must be a UIDConfig with a non-null AnalogOutSource when this runs.
        /// Otherwise the cast or the event subscription throws before the object can be used.
        /// </summary>
        public AnalogOutSourceMethodType(UIDMethod root, DataType type)
            : base(root, type)
        {
            ((UIDConfig)(object)Root.Configuration).AnalogOutSource.PropertyChanged += new PropertyChangedEventHandler(AnalogOutSource_PropertyChanged);
        }

        /// <summary>
        /// Passes the lower, upper, full-default and default instances to the base class, then
        /// subscribes to unit changes the same way the other constructor does.
        /// </summary>
        public AnalogOutSourceMethodType(UIDMethod root, AnalogOutSourceMethodType lower, 
            AnalogOutSourceMethodType upper, AnalogOutSourceMethodType fullDefault, AnalogOutSourceMethodType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            ((UIDConfig)(object)Root.Configuration).AnalogOutSource.PropertyChanged += new PropertyChangedEventHandler(AnalogOutSource_PropertyChanged);
        }
        #endregion

        #region Properties

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ModuleType
        {
            get
            {
                return m_moduleType;
            }
            set
            {
                if (value != m_moduleType)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int SignalNumber
        {
            get
            {
                return m_signalNumber;
            }
            set
            {
                if (value != m_signalNumber)
                {
                    m_signalNumber = value;
                    OnPropertyChanged("SignalNumber");
                }
            }
        }

        public double MinValue
        {
            get
            {
                return UIDHelper.NormalizeDoubleValue(m_minValue, 6);
            }
            set
            {
                // Compares the normalized new value with the raw stored field. If they match,
                // nothing is stored and no event fires. Otherwise the raw value is stored as
                // given, and the getter normalizes it again on each read.
                if (UIDHelper.NormalizeDoubleValue(value, 6) == m_minValue)
                    return;
                m_minValue = value;
                OnPropertyChanged("MinValue");
            }
        }

        public double MaxValue
        {
            get
            {
                return UIDHelper.NormalizeDoubleValue(m_maxValue, 6);
            }
            set
            {
                if (UIDHelper.NormalizeDoubleValue(value, 6) == m_maxValue)
                    return;
                m_maxValue = value;
                OnPropertyChanged("MaxValue");
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MinValue_Unit
        {
            get
            {
                // The unit comes from the configuration, so there is no backing field. An empty
                // string is returned while no analog output source is specified.
                if (((UIDConfig)(object)Root.Configuration).AnalogOutSourceSpecified)
                {
                    return ((UIDConfig)(object)Root.Configuration).AnalogOutSource.Unit;
                }
                else
                {
                    return string.Empty;
                }
            }
            // Assignments are discarded. Only the configuration determines the unit.
            set
            {
                
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MinValue_FormatString
        {
            get
            {
                return m_minValueFormatString;
            }
            set
            {
                if (m_minValueFormatString != value)
                {
                    m_minValueFormatString = value;
                    OnPropertyChanged("MinValue_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MinValue_InputMask
        {
            get
            {
                return m_minValueInputMask;
            }
            set
            {
                if (m_minValueInputMask != value)
                {
                    m_minValueInputMask = value;
                    OnPropertyChanged("MinValue_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string MaxValue_Unit
        {
            get
            {
                // Reads the same configuration value as MinValue_Unit, so both limits always
                // report the same unit.
                if (((UIDConfig)(object)Root.Configuration).AnalogOutSourceSpecified)
                {
                    return ((UIDConfig)(object)Root.Configuration).AnalogOutSource.Unit;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxValue_FormatString
        {
            get
            {
                return m_maxValueFormatString;
            }
            set
            {
                if (m_maxValueFormatString != value)
                {
                    m_maxValueFormatString = value;
                    OnPropertyChanged("MaxValue_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxValue_InputMask
        {
            get
            {
                return m_maxValueInputMask;
            }
            set
            {
                if (m_maxValueInputMask != value)
                {
                    m_maxValueInputMask = value;
                    OnPropertyChanged("MaxValue_InputMask");
                }
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Runs on configuration changes. Only a "Unit" change is passed on, re-announcing both
        /// unit properties so that bindings re-read them. Changes to any other configuration
        /// property are ignored.
        /// </summary>
        void AnalogOutSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Unit":
                    OnPropertyChanged("MinValue_Unit");
                    OnPropertyChanged("MaxValue_Unit");
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            // Returns the serializer type with the same name, which OnCopyFromSerializer and
            // OnCopyToSerializer cast to.
            return new Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType();
        }

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Throws InvalidCastException if src is any other business object type.
			AnalogOutSourceMethodType castSrc = (AnalogOutSourceMethodType)src;

            this.ModuleType = castSrc.ModuleType;
            this.SignalNumber = castSrc.SignalNumber;
            // Assigns through the setters, so change events fire only for values that differ. The
            // source's getters supply normalized MinValue and MaxValue.
            this.MinValue = castSrc.MinValue;
            this.MaxValue = castSrc.MaxValue;
		}

		/// <summary>
        /// Copies the values from the serializer object to this one.
		/// </summary>
		/// <param name="serObj">the object to read values from</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			
			var castSerObj = (Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType)serObj;

            // The FromSer helpers convert the raw serialized fields. Assigning them through the
            // setters raises change notifications for each value that differs.
            this.ModuleType = FromSerString(castSerObj.ModuleType);
            this.SignalNumber = FromSerInt(castSerObj.SignalNumber);
            this.MinValue = FromSerDouble(castSerObj.MinValue);
            this.MaxValue = FromSerDouble(castSerObj.MaxValue);
		}

		/// <summary>
        /// Copies the values from this object to the serializer object.
		/// </summary>
		/// <param name="serObj">the object to write the values to</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var castSerObj = (Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType)serObj;

            castSerObj.ModuleType = ToSerString(this.ModuleType);
            // SignalNumber and the limits are written directly, while ModuleType goes through
            // ToSerString. The limits come from the getters, so they are written in normalized
            // form.
            castSerObj.SignalNumber = this.SignalNumber;
            castSerObj.MinValue = this.MinValue;
            castSerObj.MaxValue = this.MaxValue;
		}
        #endregion
	}

	#endregion
}
