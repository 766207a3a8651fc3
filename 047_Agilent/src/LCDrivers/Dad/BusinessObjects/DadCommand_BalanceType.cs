/*
 * A balance command with no fields of its own. Its only override supplies a new serializer-side
 * DadCommand_BalanceType for the base class to fill.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class DadCommand_BalanceType : CommandBaseType
    {
        public DadCommand_BalanceType(DadConfig configuration)
            : base(configuration)
        {
        }
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.DadCommand_BalanceType();
        }
    }
}
