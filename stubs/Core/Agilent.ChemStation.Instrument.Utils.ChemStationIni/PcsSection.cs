// Stand-in for the [PCS] section of the core's ini file.
namespace Agilent.ChemStation.Instrument.Utils.ChemStationIni
{
    public class PcsSection : IniSection
    {
        public PcsSection(string fileName)
            : base(fileName, "PCS")
        {
        }

        /// <summary>The ChemStation folder.</summary>
        public string Path
        {
            get { return ReadValue("Path"); }
        }
    }
}
