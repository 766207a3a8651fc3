// Stand-in for the core's LoadFile: the user chooses a data file (*.D folder, from the instrument's data path on) and its signals (*.ch) become the signal objects of CHROMREG, titled and described "<detector> <signal>", with their detector, start, end and the run's sample information; cancelled, CHROMREG stays as it was.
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
                    var chromatogram = new Obj(Obj.ObjType.SignalObj);
                    chromatogram.Data = new Dat(Dat.DatType.datSynthetic2D, signal.TimeAxisIsEquidistant, false, 1, points);
                    chromatogram.Data.SetAxisInfo(0, "Time", 1, 3);
                    chromatogram.Data.SetAxisInfo(1, signal.DataAxisLabel, 0, 3);
                    for (var i = 1; i <= points; i++)
                    {
                        chromatogram.Data[0, i] = times[i - 1];
                        chromatogram.Data[1, i] = values[i - 1];
                    }
                    if (signal.TimeAxisIsEquidistant && points > 1)
                    {
                        chromatogram.Data[0, "start"] = times[0];
                        chromatogram.Data[0, "step"] = (times[points - 1] - times[0]) / (points - 1);
                    }
                    var title = (signal.Detector + " " + signal.SignalDesc).Trim();
                    chromatogram.Append(new Ndr("Title", title));
                    chromatogram.Append(new Ndr("SignalDesc", title));
                    chromatogram.Append(new Ndr("Description", signal.SignalDesc));
                    chromatogram.Append(new Ndr("Detector", signal.Detector));
                    chromatogram.Append(new Ndr("Start", points > 0 ? times[0] : 0.0));
                    chromatogram.Append(new Ndr("End", points > 0 ? times[points - 1] : 0.0));
                    chromatogram.Append(new Ndr("DateTime", File.GetLastWriteTime(file).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                    foreach (var info in reader.SampleInfo)
                    {
                        chromatogram.Append(new Ndr(info.Key, info.Key == "Vial" ? (object)double.Parse(info.Value, CultureInfo.InvariantCulture) : info.Value));
                    }
                    chromatograms.Append(chromatogram);
                }
            }
            new RegLib(0).Append(chromatograms);
            return null;
        }
    }
}
