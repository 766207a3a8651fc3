// Stand-in for the load parameters of a chromatogram file.
namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class ChromFileLoadParams
    {
        public ChromFileLoadParams(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }
}
