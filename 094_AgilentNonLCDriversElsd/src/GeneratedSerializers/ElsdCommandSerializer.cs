namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    using Agilent.NonLCDrivers.Elsd.Serializer;

    /// <summary>
    /// Serializer of the detector command documents: a CommandBaseType root holding one of the
    /// detector's own commands or one of the common commands, requests and responses it takes.
    /// </summary>
    public static class ElsdCommandSerializer
    {
        public static XmlSerializer Create()
        {
            return new XmlSerializer(typeof(CommandBaseType), new Type[]
            {
                typeof(ElsdCommand_ExecuteAutozeroType),
                typeof(ElsdCommand_SwitchGasValveType),
                typeof(ElsdCommand_SwitchLampType),
                typeof(CommonCommand_ShutdownSystem),
                typeof(CommonCommand_GetSystemReady),
                typeof(CommonCommand_UpdateMethodType),
                typeof(CommonCommand_UpdateDeviceSettingsType),
                typeof(CommonRequest_GetDeviceSettingsType),
                typeof(CommonResponse_ReturnDeviceSettingsType)
            });
        }
    }
}
