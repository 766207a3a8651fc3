/*
 * Holds one time-table entry that changes the pump flow, keeping the value in a FlowValueHelperMl.
 * The helper supplies the stored ml/min value, the unit, the format string, the input mask and the
 * display value. Both constructors run the base constructor and then Init, so the helper exists
 * before any property is read. Copies and serializer transfers move only Flow, and OnConfigChange
 * tells the helper to refresh.
 */
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverLibrary.Serializable;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.ConfigurationManagement.UnitConversion;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Represents TimeTableEntry CHANGE_FLOW
    /// <para>Created on 07/24/2007</para>
    /// </summary>
    public sealed class ChangeFlowType : TimeTableEntryBaseType, ITTChangeFlow
    {
        /// <summary>
        /// Created by Init in both constructors. Every Flow property reads through it.
        /// </summary>
        private FlowValueHelperMl m_flowHelper;

        public ChangeFlowType(PumpMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        public ChangeFlowType(PumpMethod root, ChangeFlowType lower, ChangeFlowType upper, ChangeFlowType fullDefault, ChangeFlowType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        private void Init()
        {
            // Root.Configuration is read here, so the base constructor must already have set Root.
            // The name "Flow" ties the helper to the Flow property.
            m_flowHelper = new FlowValueHelperMl(this.Root.Configuration, this, "Flow");
            // Hands this object's OnPropertyChanged to the helper so that it can report changes
            // through this entry.
            m_flowHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(OnPropertyChanged));
        }

        /// <summary>
        /// Gets/Sets Flow parameter in ml/min 
        /// </summary>
        public double Flow
        {
            get { return m_flowHelper.Value; }
            // The value passes through Helper.NormalizeDoubleValue before it reaches the helper.
            // Flow_DisplayValue does the same.
            set { m_flowHelper.Value = Helper.NormalizeDoubleValue(value, 5); }
        }

        /// <summary>
        /// The unit of the Flow
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowHelper.Unit; }
            // The setter ignores its value; the unit always comes from the helper.
            set { }
        }

        /// <summary>
        /// Format template for text boxes
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowHelper.FormatString; }
            set { }
        }

        /// <summary>
        /// An input mask for text boxes in the UI
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return m_flowHelper.InputMask; }
            set { }
        }

        /// <summary>
        /// The Flow coverted to the display value. (eg ml/min)
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double Flow_DisplayValue
        {
            get { return m_flowHelper.DisplayValue; }
            set { m_flowHelper.DisplayValue = Helper.NormalizeDoubleValue(value, 5); }
        }

        protected override string GetParameter()
        {
            // The resource template gets the display value and the unit as arguments 0 and 1, so
            // any number formatting comes from that template.
            return string.Format(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.TT_ChangeFlowType_Parameter, Flow_DisplayValue, Flow_Unit);
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.ChangeFlowType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeFlowType srcT = (ChangeFlowType)src;
            // Assigning through the Flow setter normalizes the copied value the same way as user
            // input.
            this.Flow = srcT.Flow;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.ChangeFlowType ser = (Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)serObj;

            // Goes through the Flow setter, so the value read back is normalized like any other
            // input.
            Flow = BusinessObject.FromSerDouble(ser.Flow);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Pump.Serializer.ChangeFlowType ser = (Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)serObj;

            ser.Flow = Flow;
        }

        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // Runs after the base class has handled the change, so the helper refreshes its
            // display-side values last.
            m_flowHelper.NotifyConfigChanged();
        }
    }
}
