/*
 * Builds the XmlSerializer for detector command documents whose root type is CommandBaseType. The
 * root is a base class, so the serializer knows only the concrete command, request and response
 * types passed as extra types. Serializing an object of any other derived type fails, and so does
 * reading an xsi:type that names a type outside this list. Every call to Create builds a new
 * serializer instance.
 */
namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    using Agilent.LCDrivers.Rid.Serializer;

    /// <summary>
    /// Serializer of the detector command documents: a CommandBaseType root holding one of the
    /// detector's own commands or one of the commands, requests and responses all LC modules share.
    /// </summary>
    public static class RidCommandSerializer
    {
        public static XmlSerializer Create()
        {
            // A new detector command class can only be written or read through this serializer
            // once it is added to this array. The four RidCommand_ types sit alongside the Common
            // commands, requests and responses that this serializer shares with the other modules.
            return new XmlSerializer(typeof(CommandBaseType), new Type[]
            {
                typeof(RidCommand_BalanceType),
                typeof(RidCommand_SwitchHeaterType),
                typeof(RidCommand_SwitchPurgeValveType),
                typeof(RidCommand_SwitchRecyclingValveType),
                typeof(CommonCommand_DiagnosticLampIntensity),
                typeof(CommonCommand_DiagnosticHolmiumTest),
                typeof(CommonCommand_ShutdownSystem),
                typeof(CommonCommand_GetSystemReady),
                typeof(CommonCommand_UpdateMethodType),
                typeof(CommonCommand_UpdateDeviceSettingsType),
                typeof(CommonCommand_SetInstrumentKeyboardlockType),
                typeof(CommonCommand_IdentifyDeviceType),
                typeof(CommonCommand_SetErrorMethodType),
                typeof(CommonRequest_DownloadPretreatment),
                typeof(CommonRequest_DownloadDeviceSettings),
                typeof(CommonRequest_DownloadMethod),
                typeof(CommonRequest_GetDeviceState),
                typeof(CommonRequest_GetMethodType),
                typeof(CommonRequest_GetDeviceSettingsType),
                typeof(CommonResponse_DownloadResult),
                typeof(CommonResponse_ReturnDeviceState),
                typeof(CommonResponse_ReturnMethodType),
                typeof(CommonResponse_ReturnDeviceSettingsType),
            });
        }
    }
}
