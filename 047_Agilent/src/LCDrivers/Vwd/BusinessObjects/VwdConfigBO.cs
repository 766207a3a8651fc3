using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;

using Agilent.LCDrivers.LCBaseBO;
using GS = Agilent.LCDrivers.Vwd.Serializer.GeneratedSerializers;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	/// <summary>
	/// Configuration BO for the VWD; handles XML schema, serialization and localized report text.
	/// </summary>
	public sealed class VwdConfigBO : LCConfigBaseBO<VwdConfig>, IGenericLCConfigBO
	{
		/// <summary>
		/// Without an explicit module type the BO is created for "G1314A".
		/// </summary>
		internal VwdConfigBO( IServiceProvider serviceprovider ) : this( serviceprovider, "G1314A" ) { }

		internal VwdConfigBO( IServiceProvider serviceprovider, string moduleType ) : base( serviceprovider, Services.Service, moduleType ) { }

		#region BusinessObject methods
		protected override IConfigurationCapability CreateConfigurationCapability( IServiceProvider serviceprovider, IBOService service, string moduleType )
		{
			return VwdConfig.CreateConfigurationCapability( serviceprovider, service, this, moduleType );
		}
		#endregion

		#region XmlSerializeableBO methods
		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VWDCONFIG_XSD;
		}

		protected override System.Collections.Generic.List<System.Resources.ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override ResourceManager GetXmlResourceManager()
		{
			return Resources.XmlResources.ResourceManager;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GS.VwdConfigSerializer.Create();
		}
		#endregion

		#region IGenericReportableBO
		/// <summary>
		/// A single mapper serves both resource lookups and report property names.
		/// </summary>
		private readonly ResourceMapper m_resourceMapper = new ResourceMapper( Resources.VwdConfigResources.ResourceManager );

		public override string GetResourceString( string resourceName )
		{
			return m_resourceMapper.GetString( resourceName );
		}

		protected override ResourceMapper ResourceMapper
		{
			get { return m_resourceMapper; }
		}

		/// <summary>
		/// Provides Report Attributes for the object property if displayed in a report
		/// </summary>
		/// <param name="propertyName">property Name</param>
		/// <param name="value">current value</param>
		/// <param name="formatString">in case of a Number object the format string is provided</param>
		/// <param name="localizedName">localized name as output</param>
		/// <param name="localizedValue">localized value as output</param>
		/// <param name="bExcludeFromReport">exclude property form report true/false as output</param>
		public override void GetReportPropertyAttributes( string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport )
		{
			// The -1 is passed to GetPropertyStrings as it stands; every property is reported by
			// default.
			m_resourceMapper.GetPropertyStrings( propertyName, value, -1, formatString, out localizedName, out localizedValue );
			bExcludeFromReport = false;
		}

		/// <summary>
		/// Provides Report Attributes for the object property if displayed in a report
		/// </summary>
		/// <param name="propertyName">property Name</param>
		/// <param name="localizedName">localized name as output</param>
		/// <param name="bExcludeFromReport">exclude property form report true/false as output</param>
		public override void GetReportPropertyName( string propertyName, out string localizedName, out bool bExcludeFromReport )
		{
			localizedName = m_resourceMapper.GetPropertyName( propertyName );
			bExcludeFromReport = false;
			// Hides the contacts-board flag from the report when the device capabilities say no
			// such board is supported.
			switch ( propertyName )
			{
				case "IsExternalContactsBoardInstalled":
					if ( !Config.DeviceCapability.SupportedVwdCapabilities.IsExternalContactsBoardSupported )
						bExcludeFromReport = true;
					break;
			}
		}
		#endregion

		/// <summary>
		/// The function returns the expected trace unit for the TraceNumber
		/// </summary>
		/// <param name="nTraceNumber">Trace Number 1-8</param>
		/// <returns>The expected trace unit for the TraceNumber</returns>
		public string GetExpectedTraceUnit( int nTraceNumber )
		{
			// nTraceNumber is 1-based: with 2 expected traces, numbers 1 and 2 map to indexes 0
			// and 1, and 3 throws. Zero or a negative number passes this check and fails on the
			// indexer.
			if ( Config.ExpectedTraces.Count >= nTraceNumber )
				return UnitHelper.GetUnitString( Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit );

			throw new Agilent.DriverBase.DriverLibrary.RCDriverException( string.Format( "No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber ) );
		}
	}
}
