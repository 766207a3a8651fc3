/*
 * Business-object form of the reset-funnel-tray-volume command, with no fields of its own. The
 * constructor just forwards the configuration, and CreateSerializerObject supplies a fresh
 * serializer-layer counterpart of the same name.
 */
using ser = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using drvLib = Agilent.DriverBase.DriverLibrary;
using EnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorCommand_ResetFunnelTrayVolumeType : CommandBaseType, ICommandResetFunnelTrayVolume
	{
		public FractionCollectorCommand_ResetFunnelTrayVolumeType(FractionCollectorConfig configuration)
			: base(configuration) { }

		protected override object CreateSerializerObject()
		{
			return new ser.FractionCollectorCommand_ResetFunnelTrayVolumeType();
		}
	}
}
