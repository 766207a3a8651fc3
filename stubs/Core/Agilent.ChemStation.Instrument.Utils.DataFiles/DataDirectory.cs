// Stand-in for a data folder (*.D) of the core: its chromatogram (*.ch) and spectrum (*.uv) files.
using System.IO;
using System.Linq;

namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class DataDirectory
    {
        private readonly string folder;

        public DataDirectory(string path, string file)
        {
            folder = Path.Combine(path ?? string.Empty, file ?? string.Empty);
        }

        public string FullPath
        {
            get { return folder; }
        }

        public bool Exists
        {
            get { return Directory.Exists(folder); }
        }

        public string[] ChromDataFiles
        {
            get { return Files("*.ch"); }
        }

        public string[] SpecDataFiles
        {
            get { return Files("*.uv"); }
        }

        public bool Contains(string fileName)
        {
            return File.Exists(Path.Combine(folder, fileName));
        }

        private string[] Files(string pattern)
        {
            return Exists ? Directory.GetFiles(folder, pattern).OrderBy(name => name).ToArray() : new string[0];
        }
    }
}
