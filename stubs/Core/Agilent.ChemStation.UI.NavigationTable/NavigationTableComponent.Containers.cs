// Stand-in for the navigation table of the main window (continued): the stand-in core loads no result sets into the navigation table, so none is a container; a data file is chosen in a folder dialog.
using System.Windows.Forms;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.UI.NavigationTable
{
    public partial class NavigationTableComponent
    {
        public static bool IsContainer()
        {
            return false;
        }

        public static bool BelongsToMasterContainer(string dataFile)
        {
            return false;
        }

        /// <summary>A data file (.D folder) chosen from the data path on; empty when the choice is cancelled.</summary>
        public static string ChooseDataFile(bool compliantMode)
        {
            var dataPath = string.Empty;
            new CpProxy().GetVarString("_DataPath$", ref dataPath);
            using (var dialog = new FolderBrowserDialog { SelectedPath = dataPath })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : string.Empty;
            }
        }
    }
}
