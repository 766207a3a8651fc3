// Stand-in for a line the core's command processor writes.
using System;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CpOutputEventArgs : EventArgs
    {
        public CpOutputEventArgs(ECpMsgKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        public ECpMsgKind Kind { get; private set; }

        public string Text { get; private set; }
    }
}
