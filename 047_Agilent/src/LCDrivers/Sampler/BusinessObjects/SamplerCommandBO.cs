/*
 * Turns deserialized sampler command objects into command business objects and gives the base
 * command class the XML pieces it works with: a generated serializer, the shared schema resource
 * list and the command schema text. CreateCommand picks the business class only by the runtime
 * type of the deserialized object. It builds that class fresh around the same configuration and
 * does not read the object's content. Any type it does not know goes to the base class, and
 * because each match returns at once, the first check that succeeds decides the result.
 */
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.DriverBaseBO;

#region Using directives

#endregion Using directives

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    // ***************************************************************************
    /// <summary>
    /// This class is the command business object for the Sampler driver.
    /// </summary>
    // ***************************************************************************
    public class SamplerCommandBO : LCCommandBaseBO<SamplerConfig>
    {
        // ***************************************************************************
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">Business object for device configuration.</param>
        // ***************************************************************************
        public SamplerCommandBO(SamplerConfig config)
            : base(config)
        {
        }

        #region Serializer

        // ***************************************************************************
        /// <summary>
        /// Create serializer.
        /// </summary>
        /// <returns>Returns the serializer.</returns>
        // ***************************************************************************
        protected override XmlSerializer CreateXMLSerializer()
        {
            // Each call asks the generated serializer factory for its serializer; nothing is
            // cached at this level.
            return GeneratedSerializers.SamplerCommandSerializer.Create();
        }

        // ***************************************************************************
        /// <summary>
        /// Gets the schema resource manager. Used to load the schema.
        /// </summary>
        /// <returns>Returns the list of the schema of sampler.</returns>
        // ***************************************************************************
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The sampler config and diag business objects make the same ResourceHierarchy call,
            // so all three share one schema resource list.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        // ***************************************************************************
        /// <summary>
        /// Gets the xml schema string.
        /// </summary>
        /// <returns>Returns the command schema string as string.</returns>
        // ***************************************************************************
        protected override string GetXmlSchemaString()
        {
            // Only the schema text differs from the config and diag objects, which return their
            // own schema strings from the same resource class.
            return CurrentXmlSchemaResources.SAMPLERCOMMANDS_XSD;
        }

        #endregion Serializer

        // ***************************************************************************
        /// <summary>
        /// Create a command object based on the input serializing command object.
        /// </summary>
        /// <param name="serCommand">An object from the Serializer.</param>
        /// <param name="configuration">The underlying configuration object.</param>
        /// <returns>An instance of the command business object.</returns>
        // ***************************************************************************
        protected override CommandBaseType CreateCommand(object serCommand, SamplerConfig configuration)
        {
            // Each test uses 'is', which also matches subclasses and is false for null, so a null
            // input falls through every check to the base class.
            if (serCommand is Serializer.SamplerCommand_HipNeedleUp)
            {
                // The new business object gets only the configuration; the deserialized object is
                // not passed on here.
                return new SamplerCommand_HipNeedleUp(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_ReleaseVial)
            {
                return new SamplerCommand_ReleaseVial(configuration);
            }

            // Valve position, needle wash and pump priming are built the same way, with nothing
            // but the configuration.
            if (serCommand is Serializer.SamplerCommand_ValvePosition)
            {
                return new SamplerCommand_ValvePosition(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_HipWashNeedle)
            {
                return new SamplerCommand_HipWashNeedle(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_PrimePump)
            {
                return new SamplerCommand_PrimePump(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_SetTrayUnits)
            {
                return new SamplerCommand_SetTrayUnits(configuration);
            }

            // From here most serializer names end in 'Type', unlike the earlier ones; each check
            // must name the serializer class exactly as it is declared.
            if (serCommand is Serializer.SamplerCommand_SwitchThermostatType)
            {
                return new SamplerCommand_SwitchThermostatType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_SwitchIlluminationType)
            {
                return new SamplerCommand_SwitchIlluminationType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_HomeArmType)
            {
                return new SamplerCommand_HomeArmType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_ResetType)
            {
                return new SamplerCommand_ResetType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_FlexcubeAutocleanFLIType)
            {
                return new SamplerCommand_FlexcubeAutocleanFLIType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)
            {
                return new SamplerCommand_FlexcubeAutocleanNSBFType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_FlexcubePrimeType)
            {
                return new SamplerCommand_FlexcubePrimeType(configuration);
            }

            // Requests and responses are mapped in the same chain as commands, so the request for
            // Flexcube auto-clean settings and the response that returns them each get their own
            // business class.
            if (serCommand is Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType)
            {
                return new SamplerRequest_GetFlexcubeAutoCleanSettingsType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_FlexcubeAutocleanStopType)
            {
                return new SamplerCommand_FlexcubeAutocleanStopType(configuration);
            }

            if (serCommand is Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)
            {
                return new SamplerResponse_ReturnFlexcubeAutoCleanSettingsType(configuration);
            }

            if (serCommand is Serializer.SamplerCommand_FlexcubePrimeStopType)
            {
                return new SamplerCommand_FlexcubePrimeStopType(configuration);
            }

            // Pretreatment update, request and response follow the same pattern as the Flexcube
            // auto-clean set above.
            if (serCommand is Serializer.SamplerCommand_UpdatePretreatmentType)
            {
                return new SamplerCommand_UpdatePretreatmentType(configuration);
            }

            if (serCommand is Serializer.SamplerRequest_GetPretreatmentType)
            {
                return new SamplerRequest_GetPretreatmentType(configuration);
            }

            if (serCommand is Serializer.SamplerResponse_ReturnPretreatmentType)
            {
                return new SamplerResponse_ReturnPretreatmentType(configuration);
            }

            // A new sampler serializer type needs its own check in this chain, or it is handed to
            // the base class unmatched.
            if (serCommand is Serializer.SamplerCommand_SwitchParkPosition)
            {
                return new SamplerCommand_SwitchParkPosition(configuration);
            }

            // Reached when no sampler type matched, including null; what comes back then is up to
            // the base implementation.
            return base.CreateCommand(serCommand, configuration);
        }


    }
}
