/*
 * Upgrades XML by one schema step. It can first validate the input against this step's source
 * schema, which the subclass supplies as a resource manager and XSD text. It then hands the
 * conversion to the subclass, which also reports the version reached.
 */
using System.Collections.Generic;

using System.Xml.Schema;
using System.Resources;

namespace Agilent.DriverBase.DriverLibrary
{
    public abstract class SchemaResolutionStepBase
    {
        #region Public

        public bool Upgrade(string sourceXml,
            out string upgradedXml,
            bool checkSourceXml,
            out string upgradedVersion,
            List<string> inconsistencies)
        {
            // The resolution engine passes true only for the first step of a chain, because later
            // steps receive XML that an earlier step produced.
            if (checkSourceXml)
            {
                // validate source xml against source xsd
                // 
                ResourceManager resourceMgr;
                string xsdString;
                GetXmlSchema(out resourceMgr, out xsdString);

                XmlSchemaSet sourceXsd = XmlUtil.GetSchemaSet(resourceMgr, xsdString);

                if (!XmlUtil.ValidateXml(sourceXml, sourceXsd))
                {
                    // On invalid input both outputs become null and the message goes into the
                    // caller's list, which the engine treats as not resolvable.
                    inconsistencies.Add(SharedResources.String_InvalidXml);
                    upgradedVersion = null;
                    upgradedXml = null;
                    return false;
                }
            }

            // upgrade
            //
            OnUpgrade(sourceXml, out upgradedXml, out upgradedVersion);

            return true;
        }
        #endregion

        #region Protected

        protected abstract void OnUpgrade(string sourceXml, out string upgradedXml, out string upgradedVersion);
        protected abstract void GetXmlSchema(out ResourceManager resourceMgr, out string xmlSchemaString);

        #endregion
    }
}
