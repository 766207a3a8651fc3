using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects;

using PUMPBUSINESS = Agilent.LCDrivers.Pump.BusinessObjects;
using SERIALIZER = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed partial class ChangePressureType : TimeTableEntryBaseType, ITTChangePressure
    {
        #region Members
        /// <summary>
        /// Holds the limit in bar and supplies the configured-unit display value, unit, format and
        /// input mask.
        /// </summary>
        private PressureValueHelperBar m_highPressureLimitHelper;
        #endregion Members

        #region Constructor, destructor
        /// <summary>
        /// Only for copying.
        /// </summary>
        public ChangePressureType(PrepPumpClusterMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            // Sets up the pressure helper; every member below depends on it being created here.
            Init();
        }

        /// <summary>
        /// The default method constructor.
        /// </summary>
        public ChangePressureType(PrepPumpClusterMethod root, ChangePressureType lower, ChangePressureType upper,
            ChangePressureType fullDefault, ChangePressureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }
        #endregion

        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // The helper must be told of a config change so its display value, unit, format and
            // mask follow a new pressure unit.
            m_highPressureLimitHelper.NotifyConfigChanged();
        }

        #region Parameters.
        /// <summary>
        /// Gets or sets the high pressure limit
        /// </summary>
        public double HighPressureLimit
        {
            // Value in bar, independent of the configured display unit.
            get { return m_highPressureLimitHelper.Value; }
            set { m_highPressureLimitHelper.Value = value; }
        }

        /// <summary>
        /// Gets the unit string of the high pressure limit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_Unit
        {
            get { return m_highPressureLimitHelper.Unit; }
            // The setter is empty on purpose: the unit is derived from the config, so assigning it
            // has no effect.
            set { }
        }

        /// <summary>
        /// Gets the display format string of the high pressure limit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_FormatString
        {
            get { return m_highPressureLimitHelper.FormatString; }
            // Read-only in effect; the setter ignores the value.
            set { }
        }

        /// <summary>
        /// Gets the input mask of the high pressure limit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_InputMask
        {
            get { return m_highPressureLimitHelper.InputMask; }
            // Read-only in effect; the setter ignores the value.
            set { }
        }

        /// <summary>
        /// Gets or sets the display value of the high pressure limit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double HighPressureLimit_DisplayValue
        {
            // Value in the configured unit; setting it converts back to bar in the helper.
            get { return m_highPressureLimitHelper.DisplayValue; }
            set { m_highPressureLimitHelper.DisplayValue = value; }
        }
        #endregion // Parameters

        #region BusinessObjectBase members
        /// <summary>
        /// Creates a serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SERIALIZER.ChangePressureType();
        }

        /// <summary>
        /// Copies data from one object to another one.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Callers pass only this type; any other source throws InvalidCastException.
            ChangePressureType source = (ChangePressureType)src;
            HighPressureLimit = source.HighPressureLimit;
            // These three assignments hit empty setters and do not change this object; only the
            // limit in bar is copied.
            HighPressureLimit_Unit = source.HighPressureLimit_Unit;
            HighPressureLimit_FormatString = source.HighPressureLimit_FormatString;
            HighPressureLimit_InputMask = source.HighPressureLimit_InputMask;
        }

        /// <summary>
        /// copies all serialized data from the serializer object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            SERIALIZER.ChangePressureType ser = (SERIALIZER.ChangePressureType)serObj;
            // Stored methods hold the limit in bar, so it is assigned to HighPressureLimit, not
            // the display value.
            HighPressureLimit = FromSerDouble(ser.HighPressureLimit);
        }

        /// <summary>
        /// copies all serialized data to the serializer object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            SERIALIZER.ChangePressureType ser = (SERIALIZER.ChangePressureType)serObj;
            ser.HighPressureLimit = HighPressureLimit;
        }

        /// <summary>
        /// Gets the method part parameter.
        /// </summary>
        protected override string GetParameter()
        {
            // Builds a composite format such as "{0:0.0}" from the unit-specific format, so for
            // example 400 bar shown in psi uses the psi format.
            string formatString = "{0:" + HighPressureLimit_FormatString + "}";
            string strDisplayValue = string.Format(formatString, HighPressureLimit_DisplayValue);

            // The text shows the display value and unit, not the stored bar value.
            return string.Format(PrepPumpClusterMethodResources.TT_ChangePressureType_Parameter,
                strDisplayValue, HighPressureLimit_Unit);
        }

        #endregion

        #region Internal functions
        internal void CopyFromPumpMethod(PUMPBUSINESS.ChangePressureType source)
        {
            // Time and limit are the only fields exchanged with a single-pump method; both use the
            // limit in bar, so no unit conversion is needed.
            Time = source.Time;
            this.HighPressureLimit = source.HighPressureLimit;
        }

        internal void CopyToPumpMethod(PUMPBUSINESS.ChangePressureType dest)
        {
            dest.Time = Time;
            dest.HighPressureLimit = this.HighPressureLimit;
        }
        #endregion Internal functions
    }
}
