// Stand-in for the results of starting a remote program; the client reports a failure as its code with the remote-desktop error prefix.
namespace MSTSCLib
{
    public enum RemoteProgramResult
    {
        remoteProgramResultOk = 0,
        /// <summary>The program file was not found.</summary>
        remoteProgramResultFileNotFound = 5,
        /// <summary>The program failed to launch.</summary>
        remoteProgramResultLaunchFailed = 6
    }
}
