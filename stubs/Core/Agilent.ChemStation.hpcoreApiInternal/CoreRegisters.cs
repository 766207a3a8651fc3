// Stand-in for the registers the core creates at its start: its configuration (_Config: the instrument's folders, features, preferences, well-plate tray), the titles of the sequence summary's statistics (NLSCore), the current sequence (_sequence), the data analysis part of the current method (_DAMethod) and the configured data path (_CONFIGDATAPATH$).
using System.IO;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CoreRegisters
    {
        /// <summary>The statistics of the sequence summary, in the order of their numbers (SSP_CalculationValid(n) is row n).</summary>
        private static readonly string[] Statistics =
        {
            "Retention time", "Area", "Height", "Amount", "Width (half height)", "Width (tangent)", "Width (5 sigma)", "Width (tailing)",
            "Symmetry", "Tailing factor", "k'", "Plates (5 sigma)", "Plates (tangent)", "Plates (statistical)", "Plates (half width)",
            "Resolution (5 sigma)", "Resolution (tangent)", "Resolution (statistical)", "Resolution (half width)", "Selectivity",
            "Skew", "Excess", "Library match factor", "Peak purity", "Mobility",
        };

        /// <summary>Creates the registers from the folders the core's path variables hold (SetPathVariables).</summary>
        public static void Create(CommandProcessor processor)
        {
            var dataPath = WithSeparator(Text(processor, "_DATAPATH$"));
            processor.SetVariable("_CONFIGDATAPATH$", dataPath);
            processor.SetVariable("_sequenceidle", 1.0);

            var directories = new Tab("Directories");
            directories.AddColumn("Path", string.Empty);
            directories.AddColumn("Data", false);
            directories.AddColumn("RecentSingleSample", 0.0);
            AddDirectory(directories, dataPath, true);
            AddDirectory(directories, WithSeparator(Text(processor, "_METHPATH$")), false);
            AddDirectory(directories, WithSeparator(Text(processor, "_SEQPATH$")), false);
            var features = new Tab("Features");
            features.Append(new TabHdr("SeqParmsBox", 0.0));
            features.Append(new TabHdr("SeqShutDownMacs", string.Empty));
            features.Append(new TabHdr("MaxInjectors", 1));
            var preferences = new Tab("Preferences");
            preferences.Append(new TabHdr("SeqNameTemplate", "<SeqN>"));
            preferences.Append(new TabHdr("Counter", "0001"));
            var config = RegisterStore.Config.obj(1);
            config.Append(directories);
            config.Append(features);
            config.Append(preferences);
            // No well-plate tray: no plates.
            foreach (var name in new[] { "RcWlsIsWellPlateTray", "RcWlsPlate1Rows", "RcWlsPlate1Cols", "RcWlsPlate2Rows", "RcWlsPlate2Cols" })
            {
                config.Append(new Ndr(name, 0.0));
            }

            var perfStat = new Tab("PerfStat");
            perfStat.AddColumn("Title", string.Empty);
            perfStat.AddColumn("StdActive", 0.0);
            perfStat.AddRows(Statistics.Length);
            for (var row = 1; row <= Statistics.Length; row++)
            {
                perfStat[row, "Title"] = Statistics[row - 1];
                perfStat[row, "StdActive"] = row <= 4 ? 1.0 : 0.0;
            }
            var nls = new Obj(Obj.ObjType.ObjTypeTable);
            nls.Append(perfStat);
            Add("NLSCore", nls);
            Add("_sequence", NewSequence(dataPath));
            Add("_DAMethod", NewDAMethod());
        }

        /// <summary>
        /// The data analysis part of a method as the core creates it new: its integration events,
        /// an empty calibration table (compounds by retention time, their window in percent of it),
        /// its quantitation (area percent, no amount unit),
        /// the system suitability's noise ranges (noise1from/noise1to, ..., none yet) and the
        /// instrument curves to show with the signals (none yet).
        /// </summary>
        public static Obj NewDAMethod()
        {
            var events = new Tab("IntegEvents");
            events.Append(new TabHdr("SlopeSensitivity", 1.0));
            events.Append(new TabHdr("PeakWidth", 0.1));
            events.Append(new TabHdr("AreaReject", 1.0));
            events.Append(new TabHdr("HeightReject", 1.0));
            var compounds = new Tab("Compound");
            compounds.AddColumn("Name", string.Empty);
            compounds.AddColumn("RetTime", 0.0);
            compounds.AddColumn("AmtPerResp", 0.0);
            compounds.AddColumn("RTRatioRefComp", 0);
            compounds.Append(new TabHdr("RTWindow", 5.0));
            var quantitation = new Tab("QuantParm");
            quantitation.Append(new TabHdr("CalcType", 1.0));
            quantitation.Append(new TabHdr("CalcBase", 1.0));
            quantitation.Append(new TabHdr("Units", string.Empty));
            var curves = new Tab("InstCurv");
            curves.AddColumn("DisplayName", string.Empty);
            curves.AddColumn("Show", (short)0);
            curves.AddColumn("SearchString", string.Empty);
            var method = new Obj(Obj.ObjType.ObjTypeTable);
            method.Append(events);
            method.Append(compounds);
            method.Append(quantitation);
            method.Append(new Tab("SysSuit"));
            method.Append(curves);
            return method;
        }

        /// <summary>A sequence as the core creates it new: its parameters, an empty sequence table and the output of its reports.</summary>
        public static Obj NewSequence(string dataPath)
        {
            var parameters = new Tab("SeqParm");
            parameters.Append(new TabHdr("DataDir", dataPath));
            parameters.Append(new TabHdr("DataSeqSubDir", string.Empty));
            parameters.Append(new TabHdr("Comment", string.Empty));
            var table = new Tab("SeqTable1");
            table.AddColumn("SampleName", string.Empty);
            table.AddColumn("Vial", 0);
            table.AddColumn("Method", string.Empty);
            var output = new Tab("SeqOutput");
            foreach (var flag in new[] { "SeqSumReport", "SeqSumPrinter", "SeqSumFile", "PrintSeqReport", "DestPrinter", "DestScreen", "DestFile",
                                         "FileTypeTXT", "FileTypeWMF", "FileTypeXLS", "FileTypeHTM", "FileTypeCSV", "FileTypeDIF", "FileTypePDF" })
            {
                output.Append(new TabHdr(flag, (short)0));
            }
            output.Append(new TabHdr("SeqSumPDF", (short)0));
            output.Append(new TabHdr("SeqSumHTML", (short)0));
            output.Append(new TabHdr("SeqRepDest", (short)1));
            output.Append(new TabHdr("SeqSumFile1", string.Empty));
            output.Append(new TabHdr("SeqSumFile2", string.Empty));
            output.Append(new TabHdr("FileName", "Report"));
            var sequence = new Obj(Obj.ObjType.ObjTypeTable);
            sequence.Append(parameters);
            sequence.Append(table);
            sequence.Append(output);
            return sequence;
        }

        private static void Add(string name, Obj obj)
        {
            var reg = new Reg(name);
            reg.Append(obj);
            RegisterStore.Add(reg);
        }

        private static void AddDirectory(Tab directories, string path, bool data)
        {
            if (path.Length == 0)
            {
                return;
            }
            directories.AddRows(1);
            directories[directories.Rows, "Path"] = path;
            directories[directories.Rows, "Data"] = data;
        }

        private static string Text(CommandProcessor processor, string name)
        {
            object value;
            return processor.TryGetVariable(name, out value) ? value as string ?? string.Empty : string.Empty;
        }

        /// <summary>A folder as the core writes it, with its separator at the end.</summary>
        internal static string WithSeparator(string folder)
        {
            return folder.Length == 0 || folder.EndsWith("\\") || folder.EndsWith("/") ? folder : folder + Path.DirectorySeparatorChar;
        }
    }
}
