/*
 * The configuration of an LC module. Its device capability and connection info are read-only
 * parts. Its firmware revisions and the external contacts board flag can be set.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Element ILCConfiguration from LCDevice.Config.
    /// </summary>
    public interface ILCConfiguration : IConfiguration
    {
        #region properties

        ILCDeviceCapability DeviceCapability { get; }

        IConfigConnectionInfo ConnectionInfo { get; }

        string FirmwareRevision { get; set;}
        string FirmwareRevisionOfHostedModule { get; set; }
        /// <summary>
        /// Settable here, while IsExternalContactsBoardInstalledSpecified can only be read.
        /// </summary>
        bool FirmwareRevisionOfHostedModuleSpecified { get; set; }

        /// <summary>
        /// Records whether a board is installed; ILCDeviceCapability separately says whether one is
        /// supported.
        /// </summary>
        bool IsExternalContactsBoardInstalled { get; set; }
        bool IsExternalContactsBoardInstalledSpecified { get; }

        #endregion
    }
}
