/*
 * Balance command business object with no data of its own; it only creates the matching empty
 * serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using S = Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class VwdCommand_BalanceType : CommandBaseType
	{
		public VwdCommand_BalanceType( VwdConfig configuration ) : base( configuration )
		{
		}

		protected override object CreateSerializerObject()
		{
			return new S.VwdCommand_BalanceType();
		}
	}
}
