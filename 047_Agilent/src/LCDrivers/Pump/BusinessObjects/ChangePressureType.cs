/*
 * Holds one time-table entry that changes the pump's high pressure limit, keeping it in a
 * PressureValueHelperBar. The helper stores the value in bar and derives the unit, format string,
 * input mask and display value from it. Both constructors call Init after the base constructor, so
 * the helper exists before any property is used. Copies and serializer transfers move the limit as
 * a value. GetParameter renders the display value with the helper's own format string, and
 * OnConfigChange makes the helper refresh after a configuration change.
 */
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverLibrary.Serializable;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents TimeTableEntry CHANGE_PRESSURE
    /// <para>Created on 5/20/2011</para>
    /// </summary>
    public sealed class ChangePressureType : TimeTableEntryBaseType, ITTChangePressure
    {
        /// <summary>
        /// Created in Init. Every HighPressureLimit property delegates to it.
        /// </summary>
        private PressureValueHelperBar m_highPressureLimitHelper;

        private void Init()
        {
            // Root.Configuration must be available here. The name "HighPressureLimit" ties the
            // helper to that property.
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            // Gives the helper this object's OnPropertyChanged so that changes it makes are
            // reported through this entry.
            m_highPressureLimitHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(OnPropertyChanged));
        }

        public ChangePressureType(PumpMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        public ChangePressureType(PumpMethod root, ChangePressureType lower, ChangePressureType upper, ChangePressureType fullDefault, ChangePressureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // The base handling runs first, then the helper refreshes its display-side values for
            // the new configuration.
            m_highPressureLimitHelper.NotifyConfigChanged();
        }

        /// <summary>
        /// Gets/Sets HighPressureLimit parameter in Bar
        /// </summary>
        public double HighPressureLimit
        {
            get { return m_highPressureLimitHelper.Value; }

            // The value goes to the helper unchanged, with no normalization step, unlike the flow
            // entry.
            set { m_highPressureLimitHelper.Value = value; }
        }


        /// <summary>
        /// The unit of the HighPressureLimit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_Unit
        {
            get { return m_highPressureLimitHelper.Unit; }
            set { }
        }

        /// <summary>
        /// Format template for text boxes
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_FormatString
        {
            get { return m_highPressureLimitHelper.FormatString; }
            set { }
        }

        /// <summary>
        /// An input mask for text boxes in the UI
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_InputMask
        {
            get { return m_highPressureLimitHelper.InputMask; }
            set { }
        }

        /// <summary>
        /// The HighPressureLimit coverted to the display value. (eg Bar)
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double HighPressureLimit_DisplayValue
        {
            get { return m_highPressureLimitHelper.DisplayValue; }
            set { m_highPressureLimitHelper.DisplayValue = value; }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.ChangePressureType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangePressureType srcT = (ChangePressureType)src;

            // Copies the stored limit in bar into this object's own helper.
            this.HighPressureLimit = srcT.HighPressureLimit;
            this.HighPressureLimit_Unit = srcT.HighPressureLimit_Unit;
            this.HighPressureLimit_FormatString = srcT.HighPressureLimit_FormatString;
            this.HighPressureLimit_InputMask = srcT.HighPressureLimit_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.ChangePressureType ser = (Agilent.LCDrivers.Pump.Serializer.ChangePressureType)serObj;

            // Goes through the setter, so the deserialized value lands in the helper like any
            // other assignment.
            HighPressureLimit = BusinessObject.FromSerDouble(ser.HighPressureLimit);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.ChangePressureType ser = (Agilent.LCDrivers.Pump.Serializer.ChangePressureType)serObj;

            ser.HighPressureLimit = HighPressureLimit;
        }

        protected override string GetParameter()
        {
            // Builds a composite format from the helper's format string. For a format string of
            // "F1" the pattern is "{0:F1}", and a display value of 400 becomes "400.0".
            string val = string.Format("{0:" + HighPressureLimit_FormatString + "}", HighPressureLimit_DisplayValue);
            // The formatted text and the unit fill arguments 0 and 1 of the resource template.
            return string.Format(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.TT_ChangePressureType_Parameter, val, HighPressureLimit_Unit);
        }
    }
}
