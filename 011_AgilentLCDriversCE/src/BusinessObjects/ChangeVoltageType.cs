using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capillary electrophoresis method part type: Change voltage / voltage table value.
    /// </summary>
    public sealed class ChangeVoltageType:TimeTableEntryBaseType, ITTChangeVoltage
    {
        /// <summary>
        /// Upper limit typed as this class (the method migration reads the limit values from it).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ChangeVoltageType UpperLimit { get { return (ChangeVoltageType)base.UpperLimit; } }

        #region Data

        /// <summary>
        /// Registered as a nested object so the voltage is included in base copy and limit
        /// handling.
        /// </summary>
        private readonly VoltageType m_voltage;

        #endregion

        /// <summary>
        /// Default Constructor
        /// It's also used by the system when loading methods from disk.
        /// This constructor creates the sub-datatype object - it's responsibility to do this.
        /// </summary>
        /// <param name="root">Root business object</param>
        public ChangeVoltageType(CEMethod root, DataType type)
            : base(root, type)
        {
            // Create sub-datatype objects here
            m_voltage = new VoltageType(root, type);

            // Register sub-datatype objects
            RegisterNestedObject(m_voltage);
        }

        // Used to create lower, upper, full and default configuration.
        public ChangeVoltageType(CEMethod root, ChangeVoltageType lower, ChangeVoltageType upper, ChangeVoltageType fullDefault, ChangeVoltageType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Create sub-datatype objects here
            m_voltage = new VoltageType(root, lower.Voltage, upper.Voltage, fullDefault.Voltage, defaultData.Voltage);

            // Register sub-datatype objects
            RegisterNestedObject(m_voltage);
        }

        #region Sub types and Nested Business Objects

        /// <summary>
        /// Voltage.
        /// </summary>
        public VoltageType Voltage
        {
            get { return m_voltage; }
        }

        #endregion

        #region ITTChangeVoltage Members

        /// <summary>
        /// Voltage. (from ITTChangeVoltage)
        /// </summary>
        IVoltage ITTChangeVoltage.Voltage
        {
            get { return Voltage; }
        }

        #endregion

        #region BO overrides

        /// <summary>
        /// Returns the serializer class that the copy methods cast to; both must agree.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeVoltageType();
        }

        #region Copy & serialization

        /// <summary>
        /// Base fields first, then voltage; the cast requires a ChangeVoltageType source.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // Time + Notes etc. base
            Voltage.CopyFrom(((ChangeVoltageType)src).Voltage);
        }

        /// <summary>
        /// Loads into the existing voltage object; the readonly field keeps the same instance.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(Voltage, ((Serializer.ChangeVoltageType)serObj).Voltage);
        }

        /// <summary>
        /// Must write what OnCopyFromSerializer reads back.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeVoltageType)serObj).Voltage = ToSerObject<Serializer.VoltageType>(Voltage);
        }

        #endregion

        /// <summary>
        /// Value then unit fill the resource placeholders in that order.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.CEMethodResources.TT_ChangeVoltage_Parameter,
                                 Voltage.VoltageValue, Voltage.VoltageValue_Unit);
        }

        #endregion
    }
}
