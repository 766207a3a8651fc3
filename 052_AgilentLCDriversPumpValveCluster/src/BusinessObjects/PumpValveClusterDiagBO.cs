using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using GeneratedSerializers;

using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// BO to manage PumpValveClusterDiag object. 
    /// </summary>
    public class PumpValveClusterDiagBO : LCDiagBaseBO<PumpValveClusterDiag, PumpValveClusterConfigBO, 
               PumpValveClusterConfig>
    {
         /// <summary>
         /// The diag BO is tied to the config BO handed in. The service shown only ever passes a
         /// PumpValveClusterConfigBO.
         /// </summary>
         public PumpValveClusterDiagBO(PumpValveClusterConfigBO pumpConfigBO) : base(pumpConfigBO) { }

        /// <summary>
        /// This builds diagnostics from the configuration alone.
        /// </summary>
        protected override PumpValveClusterDiag CreateDiag(PumpValveClusterConfig configuration)
        {
            return new PumpValveClusterDiag(configuration);
        }

        /// <summary>
        /// This overload seeds the new diag from existing default data as well as the
        /// configuration.
        /// </summary>
        protected override PumpValveClusterDiag CreateDiag(PumpValveClusterConfig configuration, PumpValveClusterDiag defaultData)
        {
            return new PumpValveClusterDiag(configuration, defaultData);
        }

        #region schema

        /// <summary>
        /// Returns the xml schema resource as a string. 
        /// </summary>
        /// <returns>The xml schema resource as a string.</returns>
        protected override string GetXmlSchemaString()
        {
            // The diag XML is validated against this schema. The serializer below must produce
            // matching types.
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERDIAG_XSD;
        }

        /// <summary>
        /// Returns the resource managers for current schema object.
        /// </summary>
        /// <returns>A Resource Manager.</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The shared hierarchy alone is used, as with the device settings.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        #endregion

        #region xmlresources

        /// <summary>
        ///  This is an example of where there can be an issue with the resource files.
        /// If you have more than xml resource file with a name in a project and you
        /// load the wrong file, then you get an error indicating that the version
        /// number doesn't match.
        /// </summary>
        /// <returns>The XmlResource manager.</returns>
        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            // This must be this module's XmlResources. Another module's manager with the same
            // resource name would load the wrong file and give a version mismatch.
            return Agilent.LCDrivers.PumpValveCluster.BusinessObjects.XmlResources.ResourceManager;
        }

        #endregion

        #region serializer

        /// <summary>
        /// 
        /// Creates an instance of an XMLSerializer.
        ///
        /// </summary>
        /// <returns>An instance of an xmlserializer associated with ths class' data.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
#pragma warning disable 612
            // Warning 612 is suppressed only around the generated serializer call.
            return PumpValveClusterDiagSerializer.Create();
#pragma warning restore 612
        }
        #endregion

    }
}
