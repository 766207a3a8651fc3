// Stand-in for the core's folders.
using System.Linq;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Common
{
    public static class CSEnvironment
    {
        public enum SpecialFolder
        {
            Core,
            Executables,
            Instrument,
            InstrumentTemp
        }

        /// <summary>The paths of the folder as the running core knows them (none before it runs).</summary>
        public static string[] GetFolderPaths(SpecialFolder folder)
        {
            var core = HpCore.getInstance();
            string path = null;
            switch (folder)
            {
                case SpecialFolder.Core: path = core.ChemRootPath; break;
                case SpecialFolder.Executables: path = core.ChemExePath; break;
                case SpecialFolder.Instrument: path = core.ChemInstPath; break;
                case SpecialFolder.InstrumentTemp: path = core.ChemInstTempPath; break;
            }
            return new[] { path }.Where(p => !string.IsNullOrEmpty(p)).ToArray();
        }
    }
}
