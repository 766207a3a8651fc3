using Agilent.DriverBase.DriverBaseBO;
using S = Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	/// <summary>
	/// Command to stop a running scan prematurely.
	/// </summary>
	public sealed class VwdCommand_AbortScanType : CommandBaseType
	{
		/// <summary>
		/// Carries no parameters; only the serializer type marks it as an abort.
		/// </summary>
		public VwdCommand_AbortScanType( VwdConfig configuration ) : base( configuration )
		{
		}

		protected override object CreateSerializerObject()
		{
			return new S.VwdCommand_AbortScanType();
		}
	}
}
