/*
 * Diagnosis record of the cluster's pressure and flow at a run start or stop. Pressure is stored
 * once, and every Pressure_* member is computed on each read from Root.Configuration through
 * ConversionHelper. Switching the configured unit therefore changes what those members show
 * without touching the stored value. Flow instead keeps its unit, format and mask as plain stored
 * strings. Only Pressure and Flow go to and from the serializer RunStartStopType, while OnCopyFrom
 * also carries the flow strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Pressure and flow of the cluster at run start or run stop. Pressure is held in bar; the
    /// Pressure_* members show it in the configured unit (their setters take nothing).
    /// </summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        private double m_pressure;
        private double m_flow;
        private string m_flowUnit;
        private string m_flowFormatString;
        private string m_flowInputMask;

        public RunStartStopType(PrepPumpClusterDiag root)
            : base(root)
        {
        }

        public double Pressure
        {
            get { return m_pressure; }
            set
            {
                if (m_pressure != value)
                {
                    m_pressure = value;
                    OnPropertyChanged("Pressure");
                    // Pressure_DisplayValue is derived from Pressure, so listeners bound to it
                    // learn of the change here; it raises no event of its own.
                    OnPropertyChanged("Pressure_DisplayValue");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Pressure_DisplayValue
        {
            // Both directions cast Root.Configuration to PrepPumpClusterConfig, which throws
            // InvalidCastException for any other configuration type. The setter converts back to
            // the standard unit and stores through Pressure, so the two notifications above
            // follow.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(Pressure, (PrepPumpClusterConfig)Root.Configuration); }
            set { Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (PrepPumpClusterConfig)Root.Configuration); }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_Unit
        {
            get { return ConversionHelper.GetConfiguredPressureUnit((PrepPumpClusterConfig)Root.Configuration); }
            // Assignments here and in the two setters below are discarded; the value always comes
            // from the configuration.
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_FormatString
        {
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (PrepPumpClusterConfig)Root.Configuration); }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (PrepPumpClusterConfig)Root.Configuration); }
            set { }
        }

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

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowUnit; }
            // Unlike Flow, these three setters store their value without change notification.
            set { m_flowUnit = value; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatString; }
            set { m_flowFormatString = value; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowInputMask; }
            set { m_flowInputMask = value; }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            RunStartStopType srcObj = (RunStartStopType)src;
            // Only stored values are copied; the Pressure_* members need no copy because they
            // follow from Pressure and the configuration.
            Pressure = srcObj.Pressure;
            Flow = srcObj.Flow;
            Flow_Unit = srcObj.Flow_Unit;
            Flow_FormatString = srcObj.Flow_FormatString;
            Flow_InputMask = srcObj.Flow_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.RunStartStopType ser = (Serializer.RunStartStopType)serObj;
            Pressure = FromSerDouble(ser.Pressure);
            Flow = FromSerDouble(ser.Flow);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.RunStartStopType ser = (Serializer.RunStartStopType)serObj;
            // The flow strings are not written to the serializer, so only OnCopyFrom keeps them.
            ser.Pressure = Pressure;
            ser.Flow = Flow;
        }
    }
}
