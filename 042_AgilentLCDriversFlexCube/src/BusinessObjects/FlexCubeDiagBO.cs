using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object for FlexCube data
    /// </summary>
    public class FlexCubeDiagBO : LCDiagBaseBO<FlexCubeDiag, FlexCubeConfigBO, FlexCubeConfig>
    {
        /// <summary>
        /// The diag BO takes the config BO so each diag instance can be built against the current
        /// configuration.
        /// </summary>
        public FlexCubeDiagBO(FlexCubeConfigBO FlexCubeConfigBO)
            : base(FlexCubeConfigBO)
        {
        }

        /// <summary>
        /// Creates a new instance of TData.
        /// </summary>
        protected override FlexCubeDiag CreateDiag(FlexCubeConfig configuration)
        {
            return new FlexCubeDiag(configuration);
        }


        /// <summary>
        /// This overload seeds the new diag from defaultData as well as from the configuration.
        /// </summary>
        protected override FlexCubeDiag CreateDiag(FlexCubeConfig configuration, FlexCubeDiag defaultData)
        {
            return new FlexCubeDiag(configuration,defaultData);
        }

        #region implementing XmlBusinessObject

        /// <summary>
        /// XML-Schema for this business-object, needed for validation
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            // The base class validates diagnostic XML against this schema.
            return CurrentXmlSchemaResources.FlexCubeDIAG_XSD;
        }

        /// <summary>
        /// Resources of the XML-Schema for this business-object, needed for handling enum localization
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// The resourcemanager with the default-xml-file resource.
        /// Initialised from the resx-XML resource file.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            // Source of the default diagnostic XML file.
            return XmlResources.ResourceManager;
        }


        /// <summary>
        /// XmlSerializer that is used. This is a generated serializer for fast Xml serialization
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FlexCubeDiagSerializer.Create();
        }
        #endregion

    }
}
