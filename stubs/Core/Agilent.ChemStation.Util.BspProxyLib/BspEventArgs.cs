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

        /// <summary>The subject that changed, e.g. "CP:name".</summary>
        public string Who
        {
            get { return Subject; }
        }
    }
}
