namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using DBBO = Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Business object type module for BO type VoltageInfoType. 
    /// <list type="bullet">
    /// <description>Preconditions:
    /// There are no preconditions to satisfy in order to use properties included in the module.
    /// </description>
    /// <item>
    /// <term>Selector:</term>
    /// <description>Used to select subsets of instances contained in collections. The selector structure matches the business object structure.</description>
    /// </item>
    /// <item>
    /// <term>Scope:</term>
    /// <description>Generic type to store instances of this business object type. Defined by means of an aggregation relationship of the business object structure.</description>
    /// </item>
    /// </list>
    /// </summary>
    public sealed class VoltageInfoType : LimitSetpointInfoType, IVoltageInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoltageInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        public VoltageInfoType(CEStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoltageInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        /// <param name="defaultData">The default object to use</param>
        public VoltageInfoType(CEStatus root, VoltageInfoType defaultData)
            : base(root, defaultData)
        {
        }

        /// <summary>
        /// Create the serializer object for serialization 
        /// </summary>
        /// <returns>Serialization object</returns>
        protected override object CreateSerializerObject()
        {
            // This supplies the voltage-specific serializer type that the base OnCopyToSerializer
            // and OnCopyFromSerializer casts expect. If it returned another type, those casts
            // would fail.
            return new Agilent.LCDrivers.CE.Serializer.VoltageInfoType();
        }
    }
}
