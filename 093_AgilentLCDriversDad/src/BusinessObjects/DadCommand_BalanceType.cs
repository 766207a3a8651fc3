namespace Agilent.LCDrivers.Dad.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    using System.Xml.Serialization;

    using LCBaseBO;

    /// <summary>
    /// DadCommand_BalanceType is a business object that must be serializable but is not derived
    /// from BusinessObject directly and therefore could not be derived from LCCommandPart accordingly.
    /// This class resolves this by implementing all necessary things
    /// derived from LCCommandPart to make this serializable business object a valid
    /// command part.
    /// </summary>
    public sealed class DadCommand_BalanceType : DriverBase.DriverBaseBO.CommandBaseType {
        /// <summary>
        /// Constructor for the Command object
        /// </summary>
        /// <param name="config">Configuration associated with this Command instance.</param>
        public DadCommand_BalanceType(DadConfig configuration) : base(configuration) {}

        /// <summary>
        /// Create the serializer object that serializes this business object.
        /// </summary>
        /// <returns>serializer object this business object can be serialized with</returns>
        protected override object CreateSerializerObject() {
            // no need to do any unit conversion

            return new LCDrivers.Dad.Serializer.DadCommand_BalanceType();
        }
    }
}
