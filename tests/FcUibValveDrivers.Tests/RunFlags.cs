/*
 * Minimal settable implementations of the download-info and initialize flags, passed to the
 * control interface with every flag left false.
 */
using Agilent.RapidControl.DataInterfaces;

namespace FcUibValveDrivers.Tests
{
    internal sealed class DownloadInfo : IRCDownloadInfo
    {
        public bool DownloadOnly { get; set; }
    }

    internal sealed class InitializeDeviceFlags : IRCInitializeDeviceFlags
    {
        public bool Preview { get; set; }
        public bool Shutdown { get; set; }
        public bool BaselineCheck { get; set; }
    }
}
