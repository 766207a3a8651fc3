// Stand-in for the event data of the remote-desktop control's OnRemoteProgramResult event.
using MSTSCLib;

namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnRemoteProgramResultEvent
    {
        public string bstrRemoteProgram;
        public RemoteProgramResult lError;

        public IMsTscAxEvents_OnRemoteProgramResultEvent(string bstrRemoteProgram, RemoteProgramResult lError)
        {
            this.bstrRemoteProgram = bstrRemoteProgram;
            this.lError = lError;
        }
    }
}
