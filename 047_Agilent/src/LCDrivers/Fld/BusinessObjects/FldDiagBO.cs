/*
 * Specialises the LC diagnostics business object for the FLD module. It supplies how FldDiag
 * objects are created, with or without default data, along with the diagnostics schema string, the
 * schema resource list, the XML resource manager and the generated serializer.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public class FldDiagBO : LCDiagBaseBO<FldDiag, FldConfigBO, FldConfig>
    {
        public FldDiagBO(FldConfigBO fldConfigBO): base(fldConfigBO) {}
        protected override FldDiag CreateDiag(FldConfig configuration)
        {
            return new FldDiag(configuration);
        }

        /// <summary>
        /// This overload passes defaultData to the FldDiag constructor together with the
        /// configuration.
        /// </summary>
        protected override FldDiag CreateDiag(FldConfig configuration, FldDiag defaultData)
        {
            return new FldDiag(configuration, defaultData);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FLDDIAG_XSD;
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
            return GeneratedSerializers.FldDiagSerializer.Create();
        }
    }

}
