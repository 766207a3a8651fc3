/*
 * Method business object for the VWD that supplies schema, serializer and a method resource mapper
 * built from the configuration, and localizes names and values for reports. Its report hooks
 * always hide some properties and hide others depending on the scan setting or device capability.
 * They also turn timetable function values into localized text. Validation adds a scan-range check
 * on Nucleus firmware, and making the method plausible resets an invalid range to the defaults.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using GS = Agilent.LCDrivers.Vwd.Serializer.GeneratedSerializers;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class VwdMethodBO : LCMethodBaseBO<VwdMethod,VwdConfig>
	{
		/// <summary>
		/// Created once in the constructor with the configuration. It is shared by resource
		/// lookups, report strings and limit error text.
		/// </summary>
		private readonly VwdMethodResourceMapper m_resourceMapper;

		internal VwdMethodBO( VwdConfig vwdConfig ) : base( vwdConfig )
		{
			m_resourceMapper = new VwdMethodResourceMapper( Resources.VwdMethodResources.ResourceManager, vwdConfig );
		}

		#region BusinessObject implementation
		/// <summary>
		/// Create initial method configuration.
		/// </summary>
		/// <param name="config">Configuration the method should fit.</param>
		/// <returns>Method configuration</returns>
		protected override IMethodConfiguration CreateMethodConfiguration( VwdConfig config )
		{
			return VwdMethod.CreateMethodConfiguration( this, config );
		}
		#endregion

		#region XmlSerializableBO methods
		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VWDMETHOD_XSD;	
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
			return GS.VwdMethodSerializer.Create();
		}
		#endregion

		#region IGenericReportableBO methods
		/// <summary>
		/// Resource Mapping for Method Report
		/// </summary>
		/// <param name="resourceName">resource name</param>
		/// <returns>localized string</returns>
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
			m_resourceMapper.GetPropertyStrings( propertyName, value, -1, formatString, out localizedName, out localizedValue );
			bExcludeFromReport = false;

			// For timetable function entries, the mapper's generic value is replaced by a
			// function-specific lookup. A non-string value arrives there as null through the "as"
			// cast.
			if ( propertyName == "Timetable_TimetableEntry_Function" )
			{
				localizedValue = m_resourceMapper.GetTimetableFunction( value as string );
			}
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

			switch ( propertyName )
			{
				// Scan variables appear in the report only while the application-wide VWD scan
				// setting is enabled.
				case "ScanVariables":
					{
						if ( !Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization.Settings.VWDScanEnabled )
							bExcludeFromReport = true;
						break;
					}
				// These properties are always excluded from the report, whatever their value.
				case "ScanVariables_ScanType":
				case "Delay":
				case "IsOutputDataDelayOn":
				case "PrepareAutomation_DoStartRunBalance":
				case "PrepareMode_RefGain":
				case "PrepareMode_SMPGain":
				case "PrepareMode_BalanceMode":
					{
						bExcludeFromReport = true;
						break;
					}
				// The analog output channel is reported only when the device capability says
				// analog output is supported.
				case "AnalogOutputSourceChannel":
					{
						if ( this.Method.Configuration.DeviceCapability.SupportedVwdCapabilities.IsAnalogOutputSupported == false )
							bExcludeFromReport = true;
						break;
					}
			}
		}
		#endregion

		#region LCMethodBOBase implementation
		/// <summary>
		/// Builds the message from the localized property name, the first three entries of
		/// error.Values and the unit. Fewer than three entries throws, and a null entry throws at
		/// ToString.
		/// </summary>
		protected override string GetLimitErrorText( BOValidationError error )
		{
			return string.Format( Resources.VwdMethodResources.Validation_ErrorEntryLimit,
				( object )m_resourceMapper.GetPropertyName( error.PropertyPath ),
				error.Values.GetValue( 0 ).ToString(),
				error.Values.GetValue( 1 ).ToString(),
				error.Values.GetValue( 2 ).ToString(),
				error.Unit );
		}

		protected override void DoPlausibilityCheck( IValidationContext context, List<BOValidationError> errors, VwdMethod method )
		{
			// Base checks run first, then the scan-range check appends its own error to the same
			// list.
			base.DoPlausibilityCheck( context, errors, method );

			DoPlausibilityCheckScanRange( errors, method );
		}

		/// <summary>
		/// Base corrections run before the scan range is reset.
		/// </summary>
		protected override void OnMakePlausible()
		{
			base.OnMakePlausible();

			MakePlausibleScanRange( Method );
		}
		#endregion

		private void DoPlausibilityCheckScanRange( List<BOValidationError> errors, VwdMethod method )
		{
			// Flags a scan whose start wavelength is not below its end, for example From 400 and
			// To 400, but only on Nucleus firmware; other platforms pass unchecked.
			if ( method.ScanVariables.WavelengthFrom >= method.ScanVariables.WavelengthTo && method.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus )
			{
				errors.Add( CreatePlausibilityError( "WavelengthFrom", null, Resources.VwdMethodResources.Validation_ErrorEntryPlausibility_ScanRage, method.ScanVariables, method ) );
			}
		}

		private static void MakePlausibleScanRange( VwdMethod method )
		{
			// Uses the same condition as the check, but instead of reporting it resets both ends
			// together to the method's defaults, so the range stays consistent.
			if ( method.ScanVariables.WavelengthFrom >= method.ScanVariables.WavelengthTo && method.Configuration.DeviceCapability.FirmwarePlatform == FirmwarePlatformEnum.Nucleus )
			{
				method.ScanVariables.WavelengthFrom = method.Default.ScanVariables.WavelengthFrom;
				method.ScanVariables.WavelengthTo = method.Default.ScanVariables.WavelengthTo;
			}
		}
	}
}
