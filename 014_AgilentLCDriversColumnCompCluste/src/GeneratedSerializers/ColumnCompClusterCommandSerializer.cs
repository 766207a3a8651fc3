/*
 * Builds the XmlSerializer for cluster command documents from one static factory. The root type is
 * the base class, and the extra type list tells the serializer which derived command classes may
 * stand in its place, so serialization and reading back both depend on that list.
 */
namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    using Agilent.LCDrivers.ColumnCompCluster.Serializer;

    /// <summary>
    /// Serializer of the column compartment cluster command documents: a CommandBaseType root holding one of the
    /// cluster's own commands or one of the commands, requests and responses all LC modules share.
    /// </summary>
    public static class ColumnCompClusterCommandSerializer
    {
        /// <summary>
        /// Each call constructs a new XmlSerializer with no caching here, so callers that serialize
        /// often can keep the returned instance.
        /// </summary>
        public static XmlSerializer Create()
        {
            // Writing or reading a derived command that is missing from this array throws an
            // InvalidOperationException. The serializer marks each listed derived type with
            // xsi:type.
            return new XmlSerializer(typeof(CommandBaseType), new Type[]
            {
                typeof(ColumnCompClusterCommand_SwitchColumnValveType),
                typeof(ColumnCompClusterCommand_TemperatureControlType),
                typeof(CommonCommand_ShutdownSystem),
                typeof(CommonCommand_GetSystemReady),
                typeof(CommonCommand_UpdateMethodType),
                typeof(CommonCommand_UpdateDeviceSettingsType),
                typeof(CommonCommand_SetInstrumentKeyboardlockType),
                typeof(CommonCommand_IdentifyDeviceType),
                typeof(CommonCommand_SetErrorMethodType),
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
