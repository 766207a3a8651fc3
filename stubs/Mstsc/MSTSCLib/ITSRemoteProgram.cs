// Stand-in for the remote-program (RemoteApp) settings of the remote-desktop control.
namespace MSTSCLib
{
    public interface ITSRemoteProgram
    {
        /// <summary>Whether the session runs a single program instead of a desktop.</summary>
        bool RemoteProgramMode { get; set; }

        /// <summary>Starts a program in the session.</summary>
        void ServerStartProgram(string bstrExecutablePath, string bstrFilePath, string bstrWorkingDirectory, bool vbExpandEnvVarInWorkingDirectoryOnServer, string bstrArguments, bool vbExpandEnvVarInArgumentsOnServer);
    }
}
