// Stand-in for the error of the core's register and data access.
using System;

namespace Agilent.ChemStation.Util.DopFacade
{
    public class DopFacadeException : Exception
    {
        public DopFacadeException(string message)
            : base(message)
        {
        }
    }
}
