// Stand-in for the remoting object that passes the main command processor's output and status to remote clients.
using System;

namespace Agilent.ChemStation.ChemMainRemoting
{
    public class CpMainInfoObject : MarshalByRefObject
    {
        public string LastOutput { get; private set; }

        public int LastOutputKind { get; private set; }

        public int Status { get; private set; }

        public void OnOutput(string text, int kind)
        {
            LastOutput = text;
            LastOutputKind = kind;
        }

        public void OnStatus(int status)
        {
            Status = status;
        }
    }
}
