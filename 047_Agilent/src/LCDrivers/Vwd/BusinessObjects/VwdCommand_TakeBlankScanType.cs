/*
 * Command business object for taking a blank scan; it holds no data and only creates the matching
 * serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using S = Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class VwdCommand_TakeBlankScanType : CommandBaseType
	{
		public VwdCommand_TakeBlankScanType( VwdConfig configuration ) : base( configuration )
		{
		}

		protected override object CreateSerializerObject()
		{
			return new S.VwdCommand_TakeBlankScanType();
		}
	}
}
