/*
 * Business-object form of the reset-fraction-volume command. It carries no data of its own, so its
 * only override hands the base class a new serializer-layer object of the matching type.
 */
using ser = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using drvLib = Agilent.DriverBase.DriverLibrary;
using EnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorCommand_ResetFractionVolumeType : CommandBaseType, ICommandResetFractionVolume
	{
		public FractionCollectorCommand_ResetFractionVolumeType(FractionCollectorConfig configuration)
			: base(configuration) { }

		protected override object CreateSerializerObject()
		{
			return new ser.FractionCollectorCommand_ResetFractionVolumeType();
		}
	}
}
