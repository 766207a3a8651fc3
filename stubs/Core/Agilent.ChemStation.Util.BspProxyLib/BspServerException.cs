// Stand-in for the error of the core's link service.
using System;

namespace Agilent.ChemStation.Util.BspProxyLib
{
    [Serializable]
    public class BspServerException : Exception
    {
        public BspServerException(string message)
            : base(message)
        {
        }
    }
}
