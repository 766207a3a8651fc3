// Stand-in for the change notice of a variable of the core's command processor.
using System;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    public class CpVariableEventArgs : EventArgs
    {
        public CpVariableEventArgs(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
