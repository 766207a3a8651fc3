using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The command type with the Id BALANCE.
    /// </summary>
    sealed public class VwdCommand_BalanceType : CommandBaseType
    {
        /// <summary>
        /// Initializing constructor.
        /// </summary>
        public VwdCommand_BalanceType(VwdConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// <see cref="DriverBaseBO.CommandBaseType.CreateSerializerObject"/>.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // The returned serializer type must match the type that VwdCommandBO.CreateCommand
            // maps back to this class.
            return new Serializer.VwdCommand_BalanceType();
        }
    }
}
