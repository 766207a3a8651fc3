/*
 * Command collection for the ELSD driver. It plugs the device into a generic command base by
 * supplying three things: a factory that maps each deserialized command object to its matching
 * business-object command, the generated XML serializer, and the XSD schema text with its resource
 * chain. Each command created by the factory is given the same driver configuration.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;


namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    #region class CommandsBaseBO

    public class ElsdCommandsBO : CommandBaseBO<ElsdConfig>
    {
        #region constructor

        public ElsdCommandsBO(ElsdConfig config)
            : base(config)
        { }

        #endregion constructor

        #region protected functions

        /// <summary>
        /// Picks the business object by testing the runtime type of the serializer object, one type
        /// at a time, and returns at the first match. A new command type is recognized only after a
        /// branch is added here.
        /// </summary>
        override protected CommandBaseType CreateCommand(object serCommand, ElsdConfig configuration)
        {
            if (serCommand is Serializer.ElsdCommand_ExecuteAutozeroType)
            {
                return new ElsdCommand_ExecuteAutozeroType(configuration);
            }

            if (serCommand is Serializer.ElsdCommand_SwitchGasValveType)
            {
                return new ElsdCommand_SwitchGasValveType(configuration);
            }

            if (serCommand is Serializer.ElsdCommand_SwitchLampType)
            {
                return new ElsdCommand_SwitchLampType(configuration);
            }
            
            if (serCommand is Serializer.CommonRequest_GetDeviceSettingsType)
            {
                return new CommonRequest_GetDeviceSettingsType(configuration);
            }
            
            if (serCommand is Serializer.CommonResponse_ReturnDeviceSettingsType)
            {
                return new CommonResponse_ReturnDeviceSettingsType(configuration);
            }

            if (serCommand is Serializer.CommonCommand_ShutdownSystem)
            {
                return new CommonCommand_ShutdownSystem(configuration);
            }

            if (serCommand is Serializer.CommonCommand_GetSystemReady)
            {
                return new CommonCommand_GetSystemReady(configuration);
            }

            if (serCommand is Serializer.CommonCommand_UpdateDeviceSettingsType)
            {
                return new CommonCommand_UpdateDeviceSettingsType(configuration);
            }

            if (serCommand is Serializer.CommonCommand_UpdateMethodType)
            {
                return new CommonCommand_UpdateMethodType(configuration);
            }

            // An unrecognized type ends up here. A null serCommand fails every type test and then
            // throws a NullReferenceException on GetType instead of this message.
            throw new Exception(String.Format("Unknown command: {0}", serCommand.GetType()));
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdCommandSerializer.Create();
        }
        
        protected override string GetXmlSchemaString()
        {
            // The schema text comes from the command XSD resource. The resource managers listed
            // below are passed to the base class alongside it.
            return Resources.CurrentXmlSchemaResources.ELSDCOMMANDS_XSD;
        }

        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        #endregion protected functions
    }
    #endregion class CommandsBaseBO
}
