/*
 * Turns a deserialized command object from the Serializer namespace into the matching LC command,
 * request or response business object, building each one from the current device configuration.
 * Each call either returns one new object or throws for a type it does not know.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class LCCommandBaseBO<TConfig> : CommandBaseBO<TConfig>
        where TConfig : LCConfigBaseType
    {
        public LCCommandBaseBO(TConfig config)
            : base(config) { }

        #region protected members
        protected override CommandBaseType CreateCommand(object serCommand, TConfig configuration)
        {
            // Branches are tested in order with is, which also matches derived types, so the first
            // matching branch wins and a branch for a subtype only takes effect above its base
            // type's branch. For example, a Serializer.CommonRequest_GetMethodType yields a new
            // CommonRequest_GetMethodType. The configuration cast always succeeds because TConfig
            // is constrained to LCConfigBaseType.
            if (serCommand is Serializer.CommonCommand_GetSystemReady)
                return new CommonCommand_GetSystemReady((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonCommand_ShutdownSystem)
                return new CommonCommand_ShutdownSystem((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonCommand_SetErrorMethodType)
                return new CommonCommand_SetErrorMethod((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonCommand_IdentifyDeviceType)
                return new CommonCommand_IdentifyDevice((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonCommand_UpdateDeviceSettingsType)
                return new CommonCommand_UpdateDeviceSettingsType((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonCommand_UpdateMethodType)
                return new CommonCommand_UpdateMethodType((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonCommand_DiagnosticHolmiumTest)
                return new CommonCommand_DiagnosticHolmiumTest((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonCommand_DiagnosticLampIntensity)
                return new CommonCommand_DiagnosticLampIntensity((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonRequest_GetDeviceSettingsType)
                return new CommonRequest_GetDeviceSettingsType((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonRequest_GetMethodType)
                return new CommonRequest_GetMethodType((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonResponse_ReturnDeviceSettingsType)
                return new CommonResponse_ReturnDeviceSettingsType((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonResponse_ReturnMethodType)
                return new CommonResponse_ReturnMethodType((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonResponse_ReturnDeviceState)
                return new CommonResponse_ReturnDeviceState((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonRequest_GetDeviceState)
                return new CommonRequest_GetDeviceState((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonRequest_DownloadDeviceSettings)
                return new CommonRequest_DownloadDeviceSettings((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonRequest_DownloadMethod)
                return new CommonRequest_DownloadMethod((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonResponse_DownloadResult)
                return new CommonResponse_DownloadResult((LCConfigBaseType)configuration);
            else if (serCommand is Serializer.CommonRequest_DownloadPretreatment)
                return new CommonRequest_DownloadPretreatment((LCConfigBaseType)configuration);

            // Any unlisted type throws a plain Exception that carries its runtime type name. A
            // null serCommand fails every is test, so the GetType call here throws
            // NullReferenceException instead.
            throw new Exception("Invalid command type (serializer command type: " + serCommand.GetType().Name);
        }
        #endregion
    }
}
