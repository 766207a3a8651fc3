/*
 * Diagnostics business object for the RID module, tied to a RidConfigBO. It supplies the base
 * class with diagnostic objects, the diagnostic schema text, the shared schema resources, the XML
 * resource manager and the generated serializer.
 */
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public class RidDiagBO : LCDiagBaseBO<RidDiag, RidConfigBO, RidConfig>
    {
        public RidDiagBO(RidConfigBO ridConfigBO)
            : base(ridConfigBO)
        {
        }

        #region Overrides of LCDiagBaseBO<RidDiag,RidConfigBO,RidConfig>

        /// <summary>
        /// This overload builds diagnostic data from the configuration only, with no default data.
        /// </summary>
        protected override RidDiag CreateDiag(RidConfig configuration)
        {
            return new RidDiag(configuration);
        }
        /// <summary>
        /// This overload also passes defaultData to the RidDiag constructor along with the
        /// configuration. The base class decides which overload runs.
        /// </summary>
        protected override RidDiag CreateDiag(RidConfig configuration, RidDiag defaultData)
        {
            return new RidDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.RIDDIAG_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.RidDiagSerializer.Create();
        }

        #endregion
    }
}
