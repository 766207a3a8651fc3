/*
 * Turns deserialized sampler command objects into command business objects and supplies the XML
 * schema, schema resources and serializer that the base command class uses. Incoming objects are
 * of the types in the Serializer namespace. CreateCommand tests each one against a fixed series of
 * those types and builds the business-object class with the same name, passing along the sampler
 * configuration. The series covers plain commands and also Flexcube and pretreatment request and
 * response types. Any object that matches none of the tests is passed to the base class.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using System.Resources;
using System.Xml.Serialization;
using GeneratedSerializers;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public class SamplerCommandBO : LCCommandBaseBO<SamplerConfig>
    {
        public SamplerCommandBO(SamplerConfig config)
            : base(config)
        {
        }

        /// <summary>
        /// The serializer comes from the generated SamplerCommandSerializer. It has to match the
        /// schema that GetXmlSchemaString returns, or the base class cannot read the command XML.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return SamplerCommandSerializer.Create();
        }

        /// <summary>
        /// The resource list comes from the shared ResourceHierarchy, the same source
        /// SamplerConfigBO and SamplerDiagBO use.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERCOMMANDS_XSD;
        }

        /// <summary>
        /// The tests run in order and the first one that matches returns. If a serializer type ever
        /// derives from another type in this list, its test has to come before its base type's
        /// test. Each result gets the same configuration instance that was passed in. To support a
        /// new sampler command, add a matching branch here. Without one, the object reaches
        /// base.CreateCommand, and whatever that does with unknown types applies.
        /// </summary>
        protected override CommandBaseType CreateCommand(object serCommand, SamplerConfig configuration)
        {
            if (serCommand is Serializer.SamplerCommand_HipNeedleUp)
            {
                return new SamplerCommand_HipNeedleUp(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_ReleaseVial)
            {
                return new SamplerCommand_ReleaseVial(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_ValvePosition)
            {
                return new SamplerCommand_ValvePosition(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_HipWashNeedle)
            {
                return new SamplerCommand_HipWashNeedle(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_PrimePump)
            {
                return new SamplerCommand_PrimePump(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_SetTrayUnits)
            {
                return new SamplerCommand_SetTrayUnits(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_SwitchThermostatType)
            {
                return new SamplerCommand_SwitchThermostatType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_SwitchIlluminationType)
            {
                return new SamplerCommand_SwitchIlluminationType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_HomeArmType)
            {
                return new SamplerCommand_HomeArmType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_ResetType)
            {
                return new SamplerCommand_ResetType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_FlexcubeAutocleanFLIType)
            {
                return new SamplerCommand_FlexcubeAutocleanFLIType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)
            {
                return new SamplerCommand_FlexcubeAutocleanNSBFType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_FlexcubePrimeType)
            {
                return new SamplerCommand_FlexcubePrimeType(configuration);
            }
            else if (serCommand is Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType)
            {
                return new SamplerRequest_GetFlexcubeAutoCleanSettingsType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_FlexcubeAutocleanStopType)
            {
                return new SamplerCommand_FlexcubeAutocleanStopType(configuration);
            }
            else if (serCommand is Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)
            {
                return new SamplerResponse_ReturnFlexcubeAutoCleanSettingsType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_FlexcubePrimeStopType)
            {
                return new SamplerCommand_FlexcubePrimeStopType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_UpdatePretreatmentType)
            {
                return new SamplerCommand_UpdatePretreatmentType(configuration);
            }
            else if (serCommand is Serializer.SamplerRequest_GetPretreatmentType)
            {
                return new SamplerRequest_GetPretreatmentType(configuration);
            }
            else if (serCommand is Serializer.SamplerResponse_ReturnPretreatmentType)
            {
                return new SamplerResponse_ReturnPretreatmentType(configuration);
            }
            else if (serCommand is Serializer.SamplerCommand_SwitchParkPosition)
            {
                return new SamplerCommand_SwitchParkPosition(configuration);
            }
            // This is reached only when serCommand matched none of the sampler types above.
            return base.CreateCommand(serCommand, configuration);
        }
    }
}
