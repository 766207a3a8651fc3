using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The command type with the Id TAKE_BLANK_SCAN.
    /// </summary>
    sealed public class VwdCommand_TakeBlankScanType : CommandBaseType
    {
        /// <summary>
        /// Initializing constructor.
        /// </summary>
        public VwdCommand_TakeBlankScanType(VwdConfig configuration)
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
            return new Serializer.VwdCommand_TakeBlankScanType();
        }
    }
}
