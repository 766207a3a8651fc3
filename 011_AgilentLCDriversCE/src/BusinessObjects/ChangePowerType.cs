using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capillary electrophoresis method part type: Change power / voltage table value.
    /// </summary>
    public sealed class ChangePowerType:TimeTableEntryBaseType, ITTChangePower
    {
        /// <summary>
        /// Upper limit typed as this class (the method migration reads the limit values from it).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ChangePowerType UpperLimit { get { return (ChangePowerType)base.UpperLimit; } }

        #region Data

        /// <summary>
        /// Registered as a nested object so the power setting is reached by base copy and limits.
        /// </summary>
        private readonly PowerType m_power;

        #endregion

        /// <summary>
        /// Default Constructor
        /// It's also used by the system when loading methods from disk.
        /// This constructor creates the sub-datatype object - it's responsibility to do this.
        /// </summary>
        /// <param name="root">Root business object</param>
        public ChangePowerType(CEMethod root, DataType type)
            : base(root, type)
        {
            // Create sub-datatype objects here
            m_power = new PowerType(root, type);

            // Register sub-datatype objects
            RegisterNestedObject(m_power);
        }

        // Used to create lower, upper, full and default configuration.
        public ChangePowerType(CEMethod root, ChangePowerType lower, ChangePowerType upper, ChangePowerType fullDefault, ChangePowerType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Create sub-datatype objects here
            m_power = new PowerType(root, lower.Power, upper.Power, fullDefault.Power, defaultData.Power);

            // Register sub-datatype objects
            RegisterNestedObject(m_power);
        }

        #region Sub types and Nested Business Objects

        /// <summary>
        /// Power.
        /// </summary>
        public PowerType Power
        {
            get { return m_power; }
        }

        #endregion

        #region ITTChangePower Members

        /// <summary>
        /// Power. (from ITTChangePower)
        /// </summary>
        IPower ITTChangePower.Power
        {
            get { return Power; }
        }

        #endregion

        #region BO overrides

        /// <summary>
        /// Must match the serializer class cast to in both copy methods.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePowerType();
        }

        #region Copy & serialization

        /// <summary>
        /// Base fields first; the cast requires a ChangePowerType source.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // Time + Notes etc. base
            Power.CopyFrom(((ChangePowerType)src).Power);
        }

        /// <summary>
        /// Fills the existing power object rather than replacing the registered instance.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(Power, ((Serializer.ChangePowerType)serObj).Power);
        }

        /// <summary>
        /// Keep in step with OnCopyFromSerializer so power reloads unchanged.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangePowerType)serObj).Power = ToSerObject<Serializer.PowerType>(Power);
        }

        #endregion

        /// <summary>
        /// Value then unit fill the resource placeholders in that order.
        /// </summary>
        protected override string GetParameter()
        {
            return string.Format(Resources.CEMethodResources.TT_ChangePower_Parameter,
                                 Power.PowerValue, Power.PowerValue_Unit);
        }

        #endregion
    }
}
