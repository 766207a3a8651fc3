/*
 * Defines a timetable entry that changes the high pressure limit. Its value, unit, format string,
 * input mask and display value all come from a PressureValueHelperBar that both constructors
 * create through Init. Values move to and from another ChangePressureType entry, a serializer
 * object and the Pump method's ChangePressureType entry, and GetParameter builds the entry's
 * parameter text.
 */
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ChangePressureType : TimeTableEntryBaseType, ITTChangePressure
    {
        PressureValueHelperBar m_highPressureLimitHelper;
        void Init()
        {
            // Every HighPressureLimit accessor dereferences this helper, so each constructor must
            // call Init before any of those properties is used; the helper is tied to the root
            // configuration and the property name, and reports changes through OnPropertyChanged.
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            m_highPressureLimitHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(OnPropertyChanged));
        }

        public ChangePressureType(PumpValveClusterMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            Init();
        }
        public ChangePressureType(PumpValveClusterMethod root, ChangePressureType lower, ChangePressureType upper, ChangePressureType fullDefault, ChangePressureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // Tells the helper that configuration has changed, after the base class has handled
            // it.
            m_highPressureLimitHelper.NotifyConfigChanged();
        }
        
        public double HighPressureLimit
        {
            get
            {
                // This is the value the serializer and Pump copy methods use, while GetParameter
                // shows HighPressureLimit_DisplayValue.
                return m_highPressureLimitHelper.Value;
            }
            set
            {
                m_highPressureLimitHelper.Value = value;
            }
        }

		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_Unit {
            get
            {
                return m_highPressureLimitHelper.Unit;
            }
            set
            {
                // Assignments are discarded, so the unit read back always comes from the helper;
                // the same holds for the format string and input mask setters.
                ;
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_FormatString {
            get { return m_highPressureLimitHelper.FormatString; }
            set { ; }
        }
		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_InputMask {
            get { return m_highPressureLimitHelper.InputMask; }
            set { ; }
        }

        [NoLimitCheck(true)]
		[IncludeIntoReport(false)]
        public double HighPressureLimit_DisplayValue {
            get { return m_highPressureLimitHelper.DisplayValue; }
            set { m_highPressureLimitHelper.DisplayValue = value; }
        }
        
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePressureType();
        }        

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException if src is a different business object type.
            ChangePressureType source = (ChangePressureType)src;
            this.HighPressureLimit = source.HighPressureLimit;
            this.HighPressureLimit_Unit = source.HighPressureLimit_Unit;
            this.HighPressureLimit_FormatString = source.HighPressureLimit_FormatString;
            this.HighPressureLimit_InputMask = source.HighPressureLimit_InputMask;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType source = (Serializer.ChangePressureType)serObj;
            // Only the limit passes through the serializer; unit, format string and input mask are
            // derived by the helper.
            this.HighPressureLimit = FromSerDouble(source.HighPressureLimit);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangePressureType dest = (Serializer.ChangePressureType)serObj;
            dest.HighPressureLimit = this.HighPressureLimit;
        }

        protected override string GetParameter()
        {
            // The format string is spliced into a composite format; with format string "0.00" and
            // display value 400, the format becomes "{0:0.00}" and the result is "400.00".
            string setpoint = string.Format("{0:" + this.HighPressureLimit_FormatString + "}", this.HighPressureLimit_DisplayValue);
            // The resource string combines the formatted setpoint with the unit.
            return string.Format(PumpValveClusterMethodResources.TT_ChangePressureType_Parameter, setpoint, this.HighPressureLimit_Unit);
        }

        internal void CopyFromPumpMethod(Pump.BusinessObjects.ChangePressureType source)
        {
            // Only Time and the limit pass between this entry and the Pump method entry, in both
            // directions.
            this.Time = source.Time;
            this.HighPressureLimit = source.HighPressureLimit;
        }

        internal void CopyToPumpMethod(Pump.BusinessObjects.ChangePressureType dest)
        {
            dest.Time = this.Time;
            dest.HighPressureLimit = this.HighPressureLimit;
        }
    }
}
