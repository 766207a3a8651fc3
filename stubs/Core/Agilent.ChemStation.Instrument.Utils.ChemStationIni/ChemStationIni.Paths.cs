// Stand-in for the core's ini file (continued): the core and installation folders of [PCS] and an instrument by number.
using System;

namespace Agilent.ChemStation.Instrument.Utils.ChemStationIni
{
    public partial class ChemStationIni
    {
        /// <summary>[PCS] Core, else the program's folder.</summary>
        public string CorePath
        {
            get
            {
                var core = PCS.ReadValue("Core");
                return core.Length > 0 ? core : AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        /// <summary>[PCS] Path, else the program's folder.</summary>
        public string InstallPath
        {
            get
            {
                var path = PCS.Path;
                return path.Length > 0 ? path : AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        public bool GetInstrument(int instrumentNumber, out IInstrumentInfo instrument)
        {
            instrument = Array.Find(Instruments, i => i.InstrumentNumber == instrumentNumber);
            return instrument != null;
        }
    }
}
