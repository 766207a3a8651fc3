// Stand-in for a status notice of the core's command processor.
using System;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CpStatusEventArgs : EventArgs
    {
        public CpStatusEventArgs(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }
}
