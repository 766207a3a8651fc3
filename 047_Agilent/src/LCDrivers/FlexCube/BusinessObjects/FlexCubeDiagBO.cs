/*
 * Provides the FlexCube diagnostics business object on top of a FlexCubeConfigBO. It supplies
 * schema text, schema and XML resource managers and a generated serializer, and creates
 * FlexCubeDiag instances with or without default data.
 */
using System.Collections.Generic;

using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using ResourceManager = System.Resources.ResourceManager;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public class FlexCubeDiagBO : LCDiagBaseBO<FlexCubeDiag, FlexCubeConfigBO, FlexCubeConfig>
    {
        public FlexCubeDiagBO(FlexCubeConfigBO FlexCubeConfigBO)
            : base(FlexCubeConfigBO)
        {
        }

        /// <summary>
        /// There are two factory overloads: this one builds diagnostics from the configuration
        /// alone, and the next one also takes default data and passes it to the FlexCubeDiag
        /// constructor.
        /// </summary>
        protected override FlexCubeDiag CreateDiag(FlexCubeConfig configuration) 
        {
			return new FlexCubeDiag(configuration);
		}

        protected override FlexCubeDiag CreateDiag(FlexCubeConfig configuration, FlexCubeDiag defaultData)
        {
			return new FlexCubeDiag(configuration, defaultData);
		}

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeDIAG_XSD;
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
            return GeneratedSerializers.FlexCubeDiagSerializer.Create();
        }
    }
}
