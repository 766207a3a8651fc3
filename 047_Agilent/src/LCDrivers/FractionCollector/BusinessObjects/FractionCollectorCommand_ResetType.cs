/*
 * Business-object form of the plain reset command, with no extra data. Besides passing the
 * configuration to the base, it only supplies a new matching serializer-layer object on request.
 */
using ser = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using drvLib = Agilent.DriverBase.DriverLibrary;
using EnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorCommand_ResetType : CommandBaseType, ICommandReset
	{
		public FractionCollectorCommand_ResetType(FractionCollectorConfig configuration)
			: base(configuration) { }

		protected override object CreateSerializerObject()
		{
			return new ser.FractionCollectorCommand_ResetType();
		}
	}
}
