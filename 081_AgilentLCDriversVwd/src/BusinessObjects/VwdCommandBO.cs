using System;
using System.Xml.Serialization;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Vwd.Serializer;
using GeneratedSerializers;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The command business object implementation for the module type VWD.
    /// </summary>
    public class VwdCommandBO : LCCommandBaseBO<VwdConfig>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">The parent configuration object.</param>
        public VwdCommandBO(VwdConfig config)
            : base(config)
        {
        }

        /// <summary>
        /// Creates the XML serializer.
        /// </summary>
        /// <returns>The structure dependends serializer.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return VwdCommandSerializer.Create();
        }

        /// <summary>
        /// Gets the schema resources to validate a XML string.
        /// </summary>
        /// <returns>
        /// The selected bass hierarchy(!) schema resources.
        /// </returns>
        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            // The returned list covers the whole resource hierarchy, so base schemas that the VWD
            // commands schema references can be resolved during validation.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the schema XML string to validate a XML string.
        /// </summary>
        /// <returns>
        /// The selected VWD commands schema resource.
        /// </returns>
        protected override string GetXmlSchemaString()
        {
            // The schema is taken from the current schema resource set and has to match the
            // serializer returned by CreateXMLSerializer.
            return CurrentXmlSchemaResources.VWDCOMMANDS_XSD;
        }

        /// <summary>
        /// Creates a structure type specific command object out of serializer object.
        /// </summary>
        /// <param name="serCommand">The input serializer object.</param>
        /// <param name="configuration"> </param>
        /// <returns>
        /// A new command object of type <see cref="CommandBaseType"/>
        /// </returns>
        protected override CommandBaseType CreateCommand(Object serCommand, VwdConfig configuration)
        {
            // Each VWD serializer command type maps to its business object counterpart, and the
            // new object is bound to the given configuration.
            if (serCommand is Serializer.VwdCommand_BalanceType)
                return new VwdCommand_BalanceType(configuration);

            if (serCommand is Serializer.VwdCommand_SwitchUVLampType)
                return new VwdCommand_SwitchUVLampType(configuration);

            if (serCommand is Serializer.VwdCommand_TakeBlankScanType)
                return new VwdCommand_TakeBlankScanType(configuration);

            if (serCommand is Serializer.VwdCommand_TakeSampleScanType)
                return new VwdCommand_TakeSampleScanType(configuration);

            if (serCommand is Serializer.VwdCommand_AbortScanType)
                return new VwdCommand_AbortScanType(configuration);
     
            // Serializer commands that are not VWD specific fall through to the base class, which
            // handles the shared command types.
            return base.CreateCommand(serCommand, configuration);
        }
    }
}
