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
	/// Provive all functionality for handling a device specific status element.
	/// </summary>   
	public class ValveStatusBO : LCStatusBaseBO<ValveStatus, ValveConfigBO, ValveConfig>
	{

		/// <summary>
		/// Status strings are looked up in the status resources, not in the config resources.
		/// </summary>
		private ResourceMapper m_ResourceMapper;

		public ValveStatusBO(ValveConfigBO ridConfigBO)
			: base(ridConfigBO)
		{
			m_ResourceMapper = new ResourceMapper(ValveStatusResources.ResourceManager);
		}

		protected override ValveStatus CreateStatus(ValveConfig configuration)
		{
			return new ValveStatus(configuration);
		}

		protected override ValveStatus CreateStatus(ValveConfig configuration, ValveStatus defaultData)
		{
			return new ValveStatus(configuration, defaultData);
		}

		/// <summary>
		/// Get xml schema as a string.
		/// </summary>
		/// <returns>A string with the xml schema.</returns>
		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.VALVESTATUS_XSD;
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
			return GeneratedSerializers.ValveStatusSerializer.Create();
		}


		/// <summary>
		/// Initializes the infrastructure of the business object.
		/// </summary>
		protected override void InitializeInfrastructure()
		{
			base.InitializeInfrastructure();

			// The base infrastructure is set up first, then position descriptions are filled in on
			// the default status.
			Default.InitializePositionDescriptions();
		}

		/// <summary>
		/// Used to get translated resource string.
		/// </summary>
		/// <param name="resourceName"> The name of the resource to find</param>
		/// <returns> The resource string</returns> 
		public override string GetResourceString(string resourceName)
		{
			return m_ResourceMapper.GetString(resourceName);
		}

	}
}
