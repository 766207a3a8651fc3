/*
 * Represents the ELSD shutdown-system command as a business object; its one override gives the
 * base class a new serializer object of the same name.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class CommonCommand_ShutdownSystem : CommandBaseType
    {
        public CommonCommand_ShutdownSystem(ElsdConfig configuration)
            : base(configuration) { }
        protected override object CreateSerializerObject()
        {
            return new Serializer.CommonCommand_ShutdownSystem();
        }
    }
}
