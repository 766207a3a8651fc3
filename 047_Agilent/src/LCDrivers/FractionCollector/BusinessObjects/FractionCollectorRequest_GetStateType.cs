/*
 * Business-object form of the get-state request, with no data of its own. Unlike its siblings, it
 * derives from RequestBaseType and implements no command interface.
 */
using ser = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using drvLib = Agilent.DriverBase.DriverLibrary;
using EnterpriseLogging = Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class FractionCollectorRequest_GetStateType : RequestBaseType
	{
		public FractionCollectorRequest_GetStateType(FractionCollectorConfig configuration)
			: base(configuration) { }

		protected override object CreateSerializerObject()
		{
			return new ser.FractionCollectorRequest_GetStateType();
		}
	}
}
