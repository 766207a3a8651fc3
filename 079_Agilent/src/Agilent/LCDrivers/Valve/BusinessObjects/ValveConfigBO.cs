namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	using System.Collections.Generic;
	using System.Resources;
	using System.Xml.Serialization;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
	using Serializer;

	/// <summary>
	/// Provive all functionality for handling a device specific configuration element.
	/// </summary>   
    public sealed class ValveConfigBO : LCConfigBaseBO<ValveConfig>, IGenericLCConfigBO, IGenericConfigBO, IGenericReportableBO
	{
        /// <summary>
        /// The configuration capability is built by ValveConfig and receives this business object
        /// together with the module type.
        /// </summary>
        protected override IConfigurationCapability CreateConfigurationCapability(System.IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            return ValveConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

		/// <summary>
		/// ConfigBO constructor used by our service and for testing.
		/// </summary>
		internal ValveConfigBO(System.IServiceProvider serviceprovider)
            : this(serviceprovider, "G1157A")
		{
		}

		/// <summary>
		/// One mapper per instance; localized names and values for this configuration all come from
		/// the config resources.
		/// </summary>
		private readonly ResourceMapper m_resourceMapper = new ResourceMapper(ValveConfigResources.ResourceManager);

		/// <summary>
		/// ConfigBO constructor used by our service and for testing.
		/// </summary>
		internal ValveConfigBO(System.IServiceProvider serviceprovider, string moduleType)
			: base(serviceprovider, Services.Service, moduleType)
		{
		}

		/// <summary>
		/// Get xml schema as a string.
		/// </summary>
		/// <returns>A string with the xml schema.</returns>
		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VALVECONFIG_XSD;
		}

		/// <summary>
		/// Create a list of ResourceManager of interest for this BO
		/// </summary>
		/// <returns>List of XmlSchemaProviderResources</returns>
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}

		/// <summary>
		/// Create XML Serializer
		/// </summary>
		/// <returns></returns>
		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.ValveConfigSerializer.Create();
		}

		/// <summary>
		/// Used to get translated resource string.
		/// </summary>
		/// <param name="resourceName"> The name of the resource to find</param>
		/// <returns> The resource string</returns> 
		public override string GetResourceString(string resourceName)
		{
			return m_resourceMapper.GetString(resourceName);
		}

		/// <summary>
		/// Gets (translated or not) resource mapper
		/// </summary>
		protected override ResourceMapper ResourceMapper
		{
			get { return m_resourceMapper; }
		}

		/// <summary>
		/// Gets (translated or not) property values for report.
		/// </summary>
		/// <param name="propertyName"> propertyName</param>
		/// <param name="value"> Value for property</param>
		/// <param name="formatString"> Format for value as string</param>
		/// <param name="localizedName"> Localized name for propertyName</param>
		/// <param name="localizedValue"> localized value for value and formatString</param>
		/// <param name="bExcludeFromReport">true if the property is to be hidden</param>
		/// <returns> Property strings</returns> 
		public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
			out string localizedName, out string localizedValue, out bool bExcludeFromReport)
		{
			// A row index of -1 is passed because report properties here are not taken from a
			// table row.
			m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
			// No configuration property is ever hidden from the report.
			bExcludeFromReport = false;
		}

		public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
		{
			// The same rule holds for property names: none is excluded.
			localizedName = m_resourceMapper.GetPropertyName(propertyName);
			bExcludeFromReport = false;
		}
	}
}
