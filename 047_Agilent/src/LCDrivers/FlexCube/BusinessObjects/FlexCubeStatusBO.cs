using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.FlexCube.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	///	Business object representing a FlexCube Status.
	/// </summary>
	public class FlexCubeStatusBO : LCStatusBaseBO<FlexCubeStatus, FlexCubeConfigBO, FlexCubeConfig>
	{
		/// <summary>
		/// Status business object; valve position names are filled in from the configuration during
		/// infrastructure setup.
		/// </summary>
		public FlexCubeStatusBO(FlexCubeConfigBO FlexCubeConfigBO)
			: base(FlexCubeConfigBO)
		{
		}

		#region Creation

		/// <summary>
		/// Factory method to create a new FlexCube status object
		/// </summary>
		/// <param name="configuration"></param>
		/// <returns></returns>
		protected override FlexCubeStatus CreateStatus(FlexCubeConfig configuration)
		{
			return new FlexCubeStatus(configuration);
		}

		/// <summary>
		/// Create a new Status object and copy the default data.
		/// </summary>
		/// <param name="configuration"></param>
		/// <param name="defaultData"></param>
		/// <returns></returns>
		protected override FlexCubeStatus CreateStatus(FlexCubeConfig configuration, FlexCubeStatus defaultData)
		{
			return new FlexCubeStatus(configuration, defaultData);
		}

		#endregion

		#region Serialization

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.FlexCubeSTATUS_XSD;
		}
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}
		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}
		
		protected override XmlSerializer CreateXMLSerializer()
		{
			return FlexCubeStatusSerializer.Create();
		}

		#endregion

		#region Resources

		/// <summary>
		/// The method retrieves the string assigned to the passed key (resource name) from 
		/// the resources of the concrete BO. 
		/// </summary>
		/// <param name="resourceName">Key to get the corresponding string out of
		/// the concrete BO resources.</param>
		/// <returns>The localized resource string.</returns>
		public override string GetResourceString(string resourceName)
		{
			// Always returns an empty string; status keys have no localized text here.
			return string.Empty;
		}

		#endregion
        protected override void InitializeInfrastructure()
        {
            // Base setup runs first so Default exists before valve descriptions are added to it.
            base.InitializeInfrastructure();
            // Descriptions are created only for valve heads present in the configuration; a
            // missing head leaves its default valve without names.
            if (ConfigBO.Config.ValveHeadLeftSpecified)
            {
                Default.InitializeValvePositionDescriptions(Default.ValveLeft, ConfigBO.Config.ValveHeadLeft);
            }
            if (ConfigBO.Config.ValveHeadRightSpecified)
            {
                Default.InitializeValvePositionDescriptions(Default.ValveRight, ConfigBO.Config.ValveHeadRight);
            }
        }

	}

}
