using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// This interface should be implemented by a LCFirmware driver that is supposed to be part of a virtual LCStack, that is part of a LC-cluster
    /// It provides functions and events that are required by the LSDmLc.DmClusterbuilder in order to build a ILCCluster
    /// </summary>
    public interface IClusterableModuleAccess
    {
        /// <summary>
        /// Sends this device's device configuration 
        /// </summary>
        /// <param name="deviceSettings">A device setting object for this device</param>
        void DownloadDeviceSettings(ILCDeviceSettings deviceSettings);

        /// <summary>
        /// Uploads this device's device configuration 
        /// </summary>
        /// <param name="deviceSettings">A device setting object for this device</param>
        /// <returns>A boolean signaling the success of the operation</returns>
        bool UploadDeviceSettings(out ILCDeviceSettings deviceSettings);

        /// <summary>
        /// Sends a command/reads a answer via the LSD LabDeviceComm
        /// </summary>
        /// <param name="cmd">A string with a command</param>
        /// <returns>A reply from the LSD LabDeviceComm</returns>
        LCReplyData Send(string cmd);

    }
}
