/*
 * Defines the core unified control surface that most other unified control interfaces extend. It
 * covers per-device connection info and config settings, device initialize and terminate, run
 * start and abort, and instrument info given as a temp path and an ID.
 */
using Agilent.RapidControl.DataInterfaces;
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7D7BEFAE-E723-4b6c-B2C8-F0C6827DA58F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlIFBase : IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void SetConnectionInfo(int deviceNum, IRCConnectionInfo connectionInfo);
        void SetConfigSettings(int deviceNum, string xmlConfigSettings);
        /// <summary>
        /// InitializeDevice, TerminateDevice, StartRun and AbortRun take no device number, unlike
        /// the per-device setters around them.
        /// </summary>
        void InitializeDevice();
        void DownloadConfigSettings(int deviceNum, string xmlConfigSettings);
        void TerminateDevice();
        void StartRun();
        void AbortRun();
        void SetInstrumentInfo(string tempPath, string instID);
    }
}
