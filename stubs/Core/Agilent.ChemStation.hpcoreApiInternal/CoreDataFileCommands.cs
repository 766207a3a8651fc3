// Stand-in for the core's LoadFile: the user chooses a data file (*.D folder, from the instrument's data path on) and its signals (*.ch) become the chromatograms of CHROMREG, titled "<detector> <signal>"; cancelled, CHROMREG stays as it was.
using System.Globalization;
using System.IO;
using Agilent.ChemStation.Instrument.Utils.DataFiles;
using Agilent.ChemStation.Instrument.Utils.UI;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CoreDataFileCommands
    {
        public static void Install()
        {
            var commands = new CmdList();
            commands += new CmdCommand("LoadFile", new CmdParamList());
            new CmdHandler(CommandProcessor.Main.Handle, commands) { OnCommand = e => LoadFile() }.Install();
        }

        private static object LoadFile()
        {
            object dataPath;
            CommandProcessor.Main.TryGetVariable("_DATAPATH$", out dataPath);
            var dialog = new SelectFileDialog { Path = dataPath as string };
            if (dialog.ShowDialog(SelectFileDialog.EDialogStyle.SingleDataFileStyle, "Load Signal", "*.D") != SelectFileDialog.ESelectionResult.Selected)
            {
                return null;
            }
            var folder = new DataDirectory(dialog.Path, dialog.File);
            var chromatograms = new Reg("CHROMREG");
            foreach (var file in folder.ChromDataFiles)
            {
                using (var reader = new ChromFileReader())
                {
                    reader.ReadFile(new ChromFileLoadParams(file));
                    double[] values = null, times = null;
                    var points = reader.GetSignalData(1, ref values, ref times);
                    var signal = reader.GetSignalDescription(1);
                    var chromatogram = new Obj(Obj.ObjType.objChromatogram);
                    chromatogram.Data = new Dat(Dat.DatType.datSynthetic2D, signal.TimeAxisIsEquidistant, false, 1, points);
                    chromatogram.Data.SetAxisInfo(0, "Time", 1, 3);
                    chromatogram.Data.SetAxisInfo(1, signal.DataAxisLabel, 0, 3);
                    for (var i = 1; i <= points; i++)
                    {
                        chromatogram.Data[0, i] = times[i - 1];
                        chromatogram.Data[1, i] = values[i - 1];
                    }
                    chromatogram.Append(new Ndr("Title", (signal.Detector + " " + signal.SignalDesc).Trim()));
                    chromatogram.Append(new Ndr("Description", signal.SignalDesc));
                    chromatogram.Append(new Ndr("DateTime", File.GetLastWriteTime(file).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                    chromatograms.Append(chromatogram);
                }
            }
            new RegLib(0).Append(chromatograms);
            return null;
        }
    }
}
