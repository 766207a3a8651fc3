// Stand-in for the error of the core's data file library.
using System;

namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class DataFileException : Exception
    {
        public DataFileException(string message)
            : base(message)
        {
        }
    }
}
