// Stand-in for the change notice of a linked core variable.
using System;

namespace Agilent.ChemStation.Util.BspProxyLib
{
    public class BspEventArgs : EventArgs
    {
        public BspEventArgs(string subject)
        {
            Subject = subject;
        }

        public string Subject { get; private set; }
    }
}
