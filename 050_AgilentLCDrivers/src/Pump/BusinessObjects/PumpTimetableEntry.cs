/*
 * Defines two pump timetable entries, one carrying a high pressure limit and one a flow. Each
 * stores its number in a value helper built from the root method's configuration. The helper
 * supplies the value, display value, unit, format string and input mask that the entry re-exposes
 * as properties, and OnConfigChange tells it of configuration changes. Each entry copies its
 * number from another entry of its class or from a serializer object, writes it back to a new
 * serializer object, and formats it into a resource string.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Change pressure time table entry.
    /// </summary>
    public sealed partial class ChangePressureType : TimeTableEntryBaseType, ITTChangePressure
    {
        #region member

        /// <summary>
        /// Null until Init runs, so the properties below work only once a constructor has finished.
        /// </summary>
        PressureValueHelperBar m_highPressureLimitHelper;

        private void Init()
        {
            // Runs after the base constructor because it reads Root.Configuration. The name string
            // ties the helper to the HighPressureLimit property.
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            // Gives the helper this entry's OnPropertyChanged, so its changes are reported through
            // the entry.
            m_highPressureLimitHelper.Init(OnPropertyChanged);
        }

        #endregion // member

        #region c'tors
        public ChangePressureType(PumpMethod root, DataType type) : base(root, type) { Init(); }

        /// <summary>
        /// Also calls Init, so the helper exists whichever constructor builds the entry.
        /// </summary>
        public ChangePressureType(
            PumpMethod root,
            ChangePressureType lower,
            ChangePressureType upper,
            ChangePressureType fullDefault,
            ChangePressureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { Init(); }

        #endregion

        #region config change

        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // Called after the base handling, so the helper learns of the change once the entry
            // itself has handled it.
            m_highPressureLimitHelper.NotifyConfigChanged();
        }

        #endregion

        #region double properties

        public double HighPressureLimit
        {
            get { return m_highPressureLimitHelper.Value; }
            set { m_highPressureLimitHelper.Value = value; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string HighPressureLimit_Unit
        {
            get { return m_highPressureLimitHelper.Unit; }
            // Writes are ignored: the unit, format string and input mask always come from the
            // helper.
            set { }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string HighPressureLimit_FormatString
        {
            get { return m_highPressureLimitHelper.FormatString; }
            set { }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string HighPressureLimit_InputMask
        {
            get { return m_highPressureLimitHelper.InputMask; }
            set { }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public double HighPressureLimit_DisplayValue
        {
            get { return m_highPressureLimitHelper.DisplayValue; }
            set { m_highPressureLimitHelper.DisplayValue = value; }
        }

        #endregion

        #region overrides

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.ChangePressureType();
        }

        #region copy from/to serializer

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The base part is copied first. The cast throws InvalidCastException if src is not a
            // ChangePressureType.
            ChangePressureType sv = (ChangePressureType)src;
            HighPressureLimit = sv.HighPressureLimit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangePressureType sp = (Serializer.ChangePressureType)serObj;
            // Assigns through the property, so the value lands in the helper.
            HighPressureLimit = FromSerDouble(sp.HighPressureLimit);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangePressureType sp = (Serializer.ChangePressureType)serObj;
            // Writes Value, not DisplayValue, which is the same quantity OnCopyFromSerializer
            // reads back.
            sp.HighPressureLimit = HighPressureLimit;
        }

        #endregion

        protected override string GetParameter()
        {
            // Builds a composite format from the helper's format string. For example, a format
            // string of F1 gives {0:F1}, so a display value of 400 becomes 400.0.
            string val = String.Format("{0:" + HighPressureLimit_FormatString + "}", HighPressureLimit_DisplayValue);
            // The resource string receives the formatted number as argument 0 and the unit as
            // argument 1.
            return string.Format(PumpMethodResources.TT_ChangePressureType_Parameter, val, HighPressureLimit_Unit);
        }

        #endregion
    }

    /// <summary>
    /// Change flow time table entry.
    /// </summary>
    public sealed partial class ChangeFlowType : TimeTableEntryBaseType, ITTChangeFlow
    {
        #region member
        
        FlowValueHelperMl m_flowHelper;

        /// <summary>
        /// Same setup as the pressure entry, with the helper bound to the Flow property.
        /// </summary>
        private void Init()
        {
            m_flowHelper = new FlowValueHelperMl(Root.Configuration, this, "Flow");
            m_flowHelper.Init(OnPropertyChanged);
        }

        #endregion member

        #region c'tors
        public ChangeFlowType(Pump.BusinessObjects.PumpMethod root, DataType type) : base(root, type) { Init(); }
		
        public ChangeFlowType(
            Pump.BusinessObjects.PumpMethod root, 
            ChangeFlowType lower, 
            ChangeFlowType upper, 
            ChangeFlowType fullDefault, 
            ChangeFlowType defaultData) 
            : base(root, lower, upper, fullDefault, defaultData) { Init(); }
		
        #endregion

        #region double properties

        public double Flow
        {
            get { return m_flowHelper.Value; }
            // Both Flow and Flow_DisplayValue pass the value through Helper.NormalizeDoubleValue
            // with 5. Values set by either path, including copies from another entry or a
            // serializer object, are therefore normalized the same way.
            set { m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Flow_Unit
        {
            get { return m_flowHelper.Unit; }
            // As with the pressure entry, writes to these derived properties are ignored.
            set { }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get { return m_flowHelper.FormatString; }
            set { }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get { return m_flowHelper.InputMask; }
            set { }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public double Flow_DisplayValue
        {
            get { return m_flowHelper.DisplayValue; }
            set { m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        #endregion

        #region overrides

        protected override string GetParameter()
        {
            // Unlike the pressure entry, the raw display double goes to the resource string, so
            // any number format must come from that string.
            return string.Format(Resources.PumpMethodResources.TT_ChangeFlowType_Parameter, Flow_DisplayValue, Flow_Unit);
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.ChangeFlowType();
        }

        #region copy from/to serializer

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeFlowType sv = (ChangeFlowType)src;
            // Throws InvalidCastException if src is not a ChangeFlowType.
            Flow = sv.Flow;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeFlowType sp = (Serializer.ChangeFlowType)serObj;
            // Goes through the Flow setter, so serialized values are normalized too.
            Flow = FromSerDouble(sp.Flow);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeFlowType sp = (Serializer.ChangeFlowType)serObj;
            // Stores the helper's Value, not the display value.
            sp.Flow = Flow;
        }

        #endregion

        protected override void OnConfigChange()
        {
            // Same order as the pressure entry: the base first, then the helper.
            base.OnConfigChange();
            m_flowHelper.NotifyConfigChanged();
        }

        #endregion
    }
	
}
