/*
 * Turns deserialized CE command elements into command business objects and supplies the generated
 * serializer and command schema that the base class's hooks need for XML validation and
 * serialization. CreateCommand picks a concrete command class by the runtime type of the element,
 * and falls back to the base class for any type it does not list. Each command is built from the
 * device configuration passed in, not from the element's own values.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.Serializer;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Business object layer for CE command
    /// </summary>
    public class CECommandBO : LCCommandBaseBO<CEConfig>
    {
        /// <summary>
        /// Commands
        /// </summary>
        public CECommandBO(CEConfig config)
            : base(config)
        {
        }

        #region -- Functions Required for XML Validation/Serialization --

        /// <summary>
        /// CreateXMLSerializer
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            // Returns a pre-generated serializer from its factory rather than building one from
            // type reflection at run time.
            return LCDrivers.CE.BusinessObjects.GeneratedSerializers.CECommandSerializer.Create();
        }

        /// <summary>
        /// GetXmlSchemaResources
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Uses the same shared resource list as the other CE business objects, so command
            // schemas resolve against the same schema set.
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// GetXmlSchemaString
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            // The command XSD is taken from the current schema resources, so it always matches the
            // schema set returned by GetXmlSchemaResources.
            return CurrentXmlSchemaResources.CECOMMANDS_XSD;
        }

        #endregion
        #region --CreateCommand--

        /// <summary>
        /// Creates a command business object.
        /// </summary>
        /// <param name="serCommand">An object containing the command information. Its type is the same as the 
        /// corresponding command element of the object returned by the GenericCommandSerializer.GetCommands() method.</param>
        /// <param name="configuration">The current device configuration.</param>
        /// <returns>A concrete command business object which is cast as the abstract base type.</returns>
        protected override CommandBaseType CreateCommand(object serCommand, CEConfig configuration)
        {
            // Each branch tests the element's runtime type with "is" and creates the same-named
            // business command in this namespace. Because "is" also matches derived types, if one
            // serializer type ever derived from another, the first listed branch would win, so the
            // order of these tests matters. The serialized element only picks the class: only the
            // configuration reaches the constructor, and any values inside serCommand are not
            // copied here.
            if (serCommand is Serializer.CECommand_Abort)
            {
                return new CECommand_Abort(configuration);
            }
            else if (serCommand is Serializer.CECommand_ApplyPressure)
            {
                return new CECommand_ApplyPressure(configuration);
            }
            else if (serCommand is Serializer.CECommand_ApplyHighPressure)
            {
                // ApplyHighPressure is a separate serializer type from ApplyPressure, so it needs
                // its own branch; the ApplyPressure test above does not catch it unless one type
                // derives from the other.
                return new CECommand_ApplyHighPressure(configuration);
            }
            else if (serCommand is Serializer.CECommand_ApplyVoltage)
            {
                return new CECommand_ApplyVoltage(configuration);
            }
            else if (serCommand is Serializer.CECommand_CleanTubes)
            {
                return new CECommand_CleanTubes(configuration);
            }
            else if (serCommand is Serializer.CECommand_EmptyVial)
            {
                return new CECommand_EmptyVial(configuration);
            }
            else if (serCommand is Serializer.CECommand_FillVial)
            {
                return new CECommand_FillVial(configuration);
            }
            else if (serCommand is Serializer.CECommand_FinalizeBottleChange)
            {
                return new CECommand_FinalizeBottleChange(configuration);
            }
            else if (serCommand is Serializer.CECommand_FinalizeCassetteChange)
            {
                return new CECommand_FinalizeCassetteChange(configuration);
            }
            else if (serCommand is Serializer.CECommand_Flush)
            {
                return new CECommand_Flush(configuration);
            }
            else if (serCommand is Serializer.CECommand_GetVialToFront)
            {
                return new CECommand_GetVialToFront(configuration);
            }
            else if (serCommand is Serializer.CECommand_LoadVials)
            {
                return new CECommand_LoadVials(configuration);
            }
            else if (serCommand is Serializer.CECommand_PrepareBottleChange)
            {
                return new CECommand_PrepareBottleChange(configuration);
            }
            else if (serCommand is Serializer.CECommand_PrepareCassetteChange)
            {
                return new CECommand_PrepareCassetteChange(configuration);
            }
            else if (serCommand is Serializer.CECommand_RefillVial)
            {
                return new CECommand_RefillVial(configuration);
            }
            else if (serCommand is Serializer.CECommand_SetInletVial)
            {
                return new CECommand_SetInletVial(configuration);
            }
            else if (serCommand is Serializer.CECommand_SetOutletVial)
            {
                return new CECommand_SetOutletVial(configuration);
            }
            else if (serCommand is Serializer.CECommand_SetReplenishVial)
            {
                return new CECommand_SetReplenishVial(configuration);
            }
            else if (serCommand is Serializer.CECommand_SetTemperature)
            {
                return new CECommand_SetTemperature(configuration);
            }
            else if (serCommand is Serializer.CECommand_UnloadInlet)
            {
                return new CECommand_UnloadInlet(configuration);
            }
            else if (serCommand is Serializer.CECommand_UnloadOutlet)
            {
                return new CECommand_UnloadOutlet(configuration);
            }
            else if (serCommand is Serializer.CECommand_UnloadReplenish)
            {
                return new CECommand_UnloadReplenish(configuration);
            }
            
            // Any element type not listed above, including null (for which every "is" test is
            // false), is passed to the base implementation unchanged. A new CE command type must
            // get its own branch above this line, or the base class will handle it.
            return base.CreateCommand(serCommand, configuration);
        }
        #endregion


    }
}
