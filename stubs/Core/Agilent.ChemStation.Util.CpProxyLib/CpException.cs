// Stand-in for an error of the core's command processor (unknown command, bad argument, error raised by a command).
using System;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    [Serializable]
    public class CpException : Exception
    {
        public CpException(string message)
            : this(message, 0)
        {
        }

        public CpException(string message, int errorNumber)
            : base(message)
        {
            ErrorNumber = errorNumber;
        }

        public int ErrorNumber { get; private set; }
    }
}
