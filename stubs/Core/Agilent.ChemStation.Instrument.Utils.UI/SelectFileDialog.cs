// Stand-in for the core's data file selection dialog: a folder browser whose chosen folder splits into Path (parent) and File (the .D folder name).
using System.IO;
using System.Windows.Forms;

namespace Agilent.ChemStation.Instrument.Utils.UI
{
    public class SelectFileDialog
    {
        public enum EDialogStyle
        {
            AllDataFilesStyle,
            SingleDataFileStyle,
            MethodFilesStyle,
        }

        public enum ESelectionResult
        {
            Selected,
            Cancelled,
        }

        public string Path { get; set; }

        public string File { get; set; }

        public ESelectionResult ShowDialog(EDialogStyle style, string title, string filter)
        {
            using (var dialog = new FolderBrowserDialog { Description = title + " (" + filter + ")", RootFolder = System.Environment.SpecialFolder.MyComputer, SelectedPath = Path ?? string.Empty })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return ESelectionResult.Cancelled;
                }
                var chosen = dialog.SelectedPath.TrimEnd(System.IO.Path.DirectorySeparatorChar);
                Path = System.IO.Path.GetDirectoryName(chosen);
                File = System.IO.Path.GetFileName(chosen);
                return ESelectionResult.Selected;
            }
        }
    }
}
