// Stand-in for the instruments' sections of the core's ini file, by instrument number.
namespace Agilent.ChemStation.Instrument.Utils.ChemStationIni
{
    public class InstPcsSections
    {
        private readonly string m_FileName;

        public InstPcsSections(string fileName)
        {
            m_FileName = fileName;
        }

        public InstPcsSection this[int instrumentNumber]
        {
            get { return new InstPcsSection(m_FileName, instrumentNumber); }
        }
    }
}
