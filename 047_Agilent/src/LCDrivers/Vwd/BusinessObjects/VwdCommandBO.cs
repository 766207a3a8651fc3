/*
 * Maps serialized VWD command objects to their business-object counterparts and supplies the
 * command schema and generated serializer to the command base class. CreateCommand tests the
 * incoming serializer object against five command types in turn. On a match it builds the matching
 * command bound to the given configuration.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;

using S = Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public class VwdCommandBO : LCCommandBaseBO<VwdConfig>
	{
		public VwdCommandBO( VwdConfig config ) : base( config )
		{
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return S.GeneratedSerializers.VwdCommandSerializer.Create();
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VWDCOMMANDS_XSD;
		}

		protected override CommandBaseType CreateCommand( object serCommand, VwdConfig configuration )
		{
			if ( serCommand is S.VwdCommand_BalanceType )
				return new VwdCommand_BalanceType( configuration );
			if ( serCommand is S.VwdCommand_SwitchUVLampType )
				return new VwdCommand_SwitchUVLampType( configuration );
			if ( serCommand is S.VwdCommand_TakeBlankScanType )
				return new VwdCommand_TakeBlankScanType( configuration );
			if ( serCommand is S.VwdCommand_TakeSampleScanType )
				return new VwdCommand_TakeSampleScanType( configuration );
			if ( serCommand is S.VwdCommand_AbortScanType )
				return new VwdCommand_AbortScanType( configuration );
			// Each test is an "is" check, and null never matches one. Null and any unlisted
			// serializer type therefore fall through to the base implementation.
			return base.CreateCommand( serCommand, configuration );
		}
	}
}
