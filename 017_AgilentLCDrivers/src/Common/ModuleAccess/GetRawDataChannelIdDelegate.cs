/*
 * Declares a callback that takes one LCSignalData and returns an integer channel id.
 */
using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public delegate int GetRawDataChannelIdDelegate(LCSignalData signalData);
}
