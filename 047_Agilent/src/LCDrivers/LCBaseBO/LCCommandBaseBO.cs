/*
 * Maps a deserialized serializer command object to the matching LC command business object,
 * handing the driver configuration to each. CreateCommand overrides the base template method, so
 * the base class decides when it is called. This class only chooses which concrete BO type to
 * build for each serializer type.
 */
using System; 
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Base class encapsulating the LC commands.
    /// It is a modelization of the SERIALIZER command class.
    /// </summary>
    public abstract class LCCommandBaseBO<TConfig> : CommandBaseBO<TConfig>
        where TConfig : LCConfigBaseType
    {
        /// <summary>
        /// Passes the configuration straight to the base command class; this class keeps no state
        /// of its own.
        /// </summary>
        public LCCommandBaseBO(TConfig config)
            : base(config)
        {
        }

        /// <summary>
        /// Template method for creating the command BO from the serializer command.
        /// </summary>
        /// <param name="serCommand"></param>
        /// <param name="configuration"></param>
        /// <returns></returns>
        protected override CommandBaseType CreateCommand(object serCommand, TConfig configuration)
        {
            // Checks run top to bottom and the first `is` match returns. If one serializer type
            // derived from another listed type, its place in this chain would decide which BO is
            // built. Each branch creates a fresh BO with the same configuration, so no command
            // object is shared between calls.
            if (serCommand is Serializer.CommonCommand_GetSystemReady)
            {
                return new CommonCommand_GetSystemReady(configuration);
            }
            if (serCommand is Serializer.CommonCommand_ShutdownSystem)
            {
                return new CommonCommand_ShutdownSystem(configuration);
            }
            if (serCommand is Serializer.CommonCommand_SetErrorMethodType)
            {
                // The serializer type name and the BO type name differ here; this branch alone
                // fixes the pairing, not any naming rule.
                return new CommonCommand_SetErrorMethod(configuration);
            }
            if (serCommand is Serializer.CommonCommand_IdentifyDeviceType)
            {
                return new CommonCommand_IdentifyDevice(configuration);
            }
            if( serCommand is Serializer.CommonCommand_UpdateDeviceSettingsType )
            {
                return new CommonCommand_UpdateDeviceSettingsType(configuration);
            }
            if (serCommand is Serializer.CommonCommand_UpdateMethodType)
            {
                return new CommonCommand_UpdateMethodType(configuration);
            }
            if (serCommand is Serializer.CommonCommand_DiagnosticHolmiumTest)
            {
                return new CommonCommand_DiagnosticHolmiumTest(configuration);
            }
            if (serCommand is Serializer.CommonCommand_DiagnosticLampIntensity)
            {
                return new CommonCommand_DiagnosticLampIntensity(configuration);
            }
            // Requests and responses go through the same dispatch as commands, so this method is
            // the single place where each listed serializer message type is bound to its BO.
            if (serCommand is Serializer.CommonRequest_GetDeviceSettingsType)
            {
                return new CommonRequest_GetDeviceSettingsType(configuration);
            }
            if (serCommand is Serializer.CommonRequest_GetMethodType)
            {
                return new CommonRequest_GetMethodType(configuration);
            }
            if (serCommand is Serializer.CommonResponse_ReturnDeviceSettingsType)
            {
                return new CommonResponse_ReturnDeviceSettingsType(configuration);
            }
            if (serCommand is Serializer.CommonResponse_ReturnMethodType)
            {
                return new CommonResponse_ReturnMethodType(configuration);
            }
            if (serCommand is Serializer.CommonResponse_ReturnDeviceState)
            {
                return new CommonResponse_ReturnDeviceState(configuration);
            }
            if (serCommand is Serializer.CommonRequest_GetDeviceState)
            {
                return new CommonRequest_GetDeviceState(configuration);
            }
            if (serCommand is Serializer.CommonRequest_DownloadDeviceSettings)
            {
                return new CommonRequest_DownloadDeviceSettings(configuration);
            }
            if (serCommand is Serializer.CommonRequest_DownloadMethod)
            {
                return new CommonRequest_DownloadMethod(configuration);
            }
            if (serCommand is Serializer.CommonResponse_DownloadResult)
            {
                return new CommonResponse_DownloadResult(configuration);
            }
            if (serCommand is Serializer.CommonRequest_DownloadPretreatment)
            {
                return new CommonRequest_DownloadPretreatment(configuration);
            }

            // An object that matches none of the branches ends here with a plain Exception naming
            // its runtime type. A null serCommand fails every check and then throws
            // NullReferenceException on GetType instead.
            throw new Exception("Invalid command type (serializer command type: " + serCommand.GetType().Name);
        }
    }
}
