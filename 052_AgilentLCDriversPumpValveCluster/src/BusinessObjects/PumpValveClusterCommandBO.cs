using System.Collections.Generic;

using System.Xml.Serialization;
using System.Resources;
using System.Xml.Schema;

using GeneratedSerializers;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// 
    /// Business object representing commands for the Dynamic PumpValveCluster module.
    /// 
    /// </summary>
    public class PumpValveClusterCommandBO : LCCommandBaseBO<PumpValveClusterConfig>
    {
        /// <summary>
        /// Constructs a new PumpValveClusterCommandBO object.
        /// 
        /// </summary>
        /// <param name="config">Instance of the active PumpValveClusterConfig object</param>
        public PumpValveClusterCommandBO(PumpValveClusterConfig config) : base(config) { }

        /// <summary>
        /// Creates the XML serializer.
        /// 
        /// </summary>
        /// <remarks>
        /// This method is used when the systems are initiating the driver for commands.  
        ///              
        /// It is virtual because it can be overridden by the extended bo to create a different instance and 
        /// is run when the IGenericCommandBO interface is instantiated.
        ///         
        /// </remarks>
        /// <returns>
        /// The XmlSerializer.
        /// 
        /// </returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            // This is a pregenerated serializer for the command types that CreateCommand maps
            // below.
            return PumpValveClusterCommandSerializer.Create();
        }

        /// <summary>
        /// Gets the xml resource manager and puts it into a List.
        /// 
        /// </summary>
        /// <remarks>
        /// This method is virtual because it can be overridden by the extended class and
        /// it is run when the xml is loaded and validated as well as when it is "examined" to 
        /// get it's consistency with the Xsd results.
        /// </remarks>
        /// <returns>
        /// A List of the XmlSchema resources.
        /// 
        /// </returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The hierarchy supplies a list that this method then appends to. The module's own
            // schema manager goes last, after the shared ones.
            List<ResourceManager> lstResources = ResourceHierarchy.GetXmlSchemaResources();
            // Without this, schemas that the command XSD includes from this module's resources
            // could not be resolved.
            lstResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return lstResources;
        }


        /// <summary>
        /// Called before validation and examination. 
        /// 
        /// </summary>
        /// <remarks>
        /// Returns the XmlSchema as a string resource.
        /// 
        /// </remarks>
        /// <returns>
        /// The XML schema in string format.
        /// 
        /// </returns>
        protected override string GetXmlSchemaString()
        {
            // The schema must agree with the serializer types tested in CreateCommand.
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERCOMMANDS_XSD;
        }


        /// <summary>
        /// Creates specific command objects.
        /// 
        /// </summary>
        /// <param name="serCommand">
        /// The command serializer object.
        /// 
        /// </param>
        /// <param name="configuration">
        /// The active configuration.
        /// 
        /// </param>
        /// <returns>
        /// A CommandBaseType object.
        /// 
        /// </returns>
        protected override CommandBaseType CreateCommand(object serCommand, PumpValveClusterConfig configuration)
        {
            // Each serialized command type maps to its business command, built on the active
            // configuration. A new command type needs a branch here, or it falls through to the
            // base class.
            if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_SwitchType)
                return new PumpValveClusterCommand_SwitchType(configuration);
            else if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PrimeType)
                return new PumpValveClusterCommand_PrimeType(configuration);
            else if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_PurgeType)
                return new PumpValveClusterCommand_PurgeType(configuration);
            else if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_ConditioningType)
                return new PumpValveClusterCommand_ConditioningType(configuration);
            else if (serCommand is Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCommand_FilterBackFlushType)
                return new PumpValveClusterCommand_FilterBackFlushType(configuration);

            // Any type not matched above, including null, is left to the base implementation.
            return base.CreateCommand(serCommand, configuration);
        }
    }
}
