// Stand-in for the [PCS,n] section of an instrument in the core's ini file.
namespace Agilent.ChemStation.Instrument.Utils.ChemStationIni
{
    public class InstPcsSection : IniSection
    {
        public InstPcsSection(string fileName, int instrumentNumber)
            : base(fileName, "PCS," + instrumentNumber.ToString(System.Globalization.CultureInfo.InvariantCulture))
        {
        }

        /// <summary>Whether a changed configuration is asked about again ("1").</summary>
        public bool AskConfigChanged
        {
            get { return ReadValue("AskConfigChanged").Trim() == "1"; }
        }
    }
}
