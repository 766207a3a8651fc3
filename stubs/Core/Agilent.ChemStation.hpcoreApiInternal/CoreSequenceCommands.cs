// Stand-in for the core's sequence macros that the automation plug-in (003) calls: NewSequenceReg, SeqX_SeqPackageEnabled (the stand-in keeps no sequence packages), WriteToLogbook, SSP_CalculationValid (the statistics of NLSCore) and AERunSequence, which runs a sequence or single sample: until the core has a run of its own, each line is written to the logbook and reported done to the plug-in (AESequenceStarted, AESequenceRun, AESequenceEnded; METHENDSTATUS for a single sample); and those the container migration (006) calls: LoadSequence_DAOnly (a sequence file into _sequence) and DeleteMethodsReg/CreateMethodsReg (the sequence's methods register SEQMTH).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CoreSequenceCommands
    {
        /// <summary>The time a line of a sequence (or a single sample) takes in the stand-in's run.</summary>
        private static readonly TimeSpan RunTime = TimeSpan.FromSeconds(0.3);

        private const string MethodsRegister = "SEQMTH";

        public static void Install()
        {
            var commands = new CmdList();
            commands += new CmdCommand("NewSequenceReg", new CmdParamList { new CmdStringParam("Template", string.Empty), new CmdStringParam("Path", string.Empty), new CmdStringParam("Register") });
            commands += new CmdNumFunction("SeqX_SeqPackageEnabled", new CmdParamList());
            commands += new CmdCommand("WriteToLogbook", new CmdParamList { new CmdStringParam("Text") });
            commands += new CmdNumFunction("SSP_CalculationValid", new CmdParamList { new CmdNumberParam("Statistic") });
            commands += new CmdNumFunction("AERunSequence", new CmdParamList
            {
                new CmdStringParam("Register"), new CmdStringParam("Path"), new CmdStringParam("File"), new CmdNumberParam("Ask", 1), new CmdNumberParam("Mode", 1),
            });
            commands += new CmdCommand("LoadSequence_DAOnly", new CmdParamList { new CmdStringParam("Path"), new CmdStringParam("File"), new CmdStringParam("CP", "CP1") });
            commands += new CmdCommand("DeleteMethodsReg", new CmdParamList());
            commands += new CmdCommand("CreateMethodsReg", new CmdParamList());
            new CmdHandler(CommandProcessor.Main.Handle, commands) { OnCommand = OnCommand }.Install();
        }

        private static object OnCommand(CmdEventArgs e)
        {
            var p = e.cmdParamList;
            switch (e.cmdName)
            {
                case "NewSequenceReg":
                    // The stand-in keeps no sequence templates: the register gets a new sequence.
                    object dataPath;
                    CommandProcessor.Main.TryGetVariable("_CONFIGDATAPATH$", out dataPath);
                    var sequence = new Reg((string)p[2].Value);
                    sequence.Append(CoreRegisters.NewSequence(dataPath as string ?? string.Empty));
                    new RegLib(0).Append(sequence);
                    return null;
                case "SeqX_SeqPackageEnabled":
                    return 0.0;
                case "WriteToLogbook":
                    CoreLogbook.Write((string)p[0].Value);
                    return null;
                case "SSP_CalculationValid":
                    var statistic = (double)p[0].Value;
                    return statistic >= 1 && statistic <= new RegLib(0).reg("NLSCore").obj(1).tab("PerfStat").Rows ? 1.0 : 0.0;
                case "AERunSequence":
                    return Run((string)p[0].Value, (string)p[1].Value, (string)p[2].Value, (int)(double)p[4].Value) ? 1.0 : 0.0;
                case "LoadSequence_DAOnly":
                    // The sequence file (its folder ends with its separator) becomes the current sequence.
                    var file = (string)p[0].Value + (string)p[1].Value;
                    if (!Load("_sequence", file))
                    {
                        CmdHandler.ThrowCmdError(e, 1, "LoadSequence_DAOnly: cannot load " + file);
                    }
                    return null;
                case "DeleteMethodsReg":
                    new RegLib(0).DeleteReg(MethodsRegister);
                    return null;
                case "CreateMethodsReg":
                    // The methods of the sequence: where each came from and the name it has in the result set.
                    var methods = new Tab("SeqMethods");
                    methods.AddColumn("MethodPath", string.Empty);
                    methods.AddColumn("OrigMethod", string.Empty);
                    methods.AddColumn("DestMethod", string.Empty);
                    var obj = new Obj(Obj.ObjType.ObjTypeTable);
                    obj.Append(methods);
                    var register = new Reg(MethodsRegister);
                    register.Append(obj);
                    new RegLib(0).Append(register);
                    return null;
            }
            return null;
        }

        /// <summary>Loads a register file (the core's path, with '\\') into the register; false when there is no such file.</summary>
        private static bool Load(string register, string file)
        {
            var loaded = new Reg(register);
            if (!loaded.LoadObj(file.Replace('\\', Path.DirectorySeparatorChar), 1, 0))
            {
                return false;
            }
            new RegLib(0).Append(loaded);
            return true;
        }

        /// <summary>
        /// Mode 0: the sequence the register holds; mode 1: a sequence file, mode 2: a single sample's
        /// register file, loaded into the register (false when there is no such file). The run goes on
        /// after the call returns.
        /// </summary>
        private static bool Run(string register, string folder, string file, int mode)
        {
            if (mode != 0 && !Load(register, folder + file))
            {
                return false;
            }
            var obj = new RegLib(0).reg(register).obj(1);
            if (!obj.Exists)
            {
                return false;
            }
            var kind = (mode == 0 ? "Easy sequence" : mode == 1 ? "Sequence" : "Single sample") + " \"" + file + "\"";
            var table = obj.tab(mode == 2 ? "SampleInfo" : "SeqTable1");
            var lines = new List<string[]>();
            for (var row = 1; row <= table.Rows; row++)
            {
                lines.Add(new[] { Cell(table, row, "SampleName"), Cell(table, row, mode == 2 ? "VialNumber" : "Vial"), Cell(table, row, "Method") });
            }
            var parameters = obj.tab("SeqParm");
            var dataPath = Convert.ToString(parameters.hdr("DataDir").Value, CultureInfo.InvariantCulture) + Convert.ToString(parameters.hdr("DataSeqSubDir").Value, CultureInfo.InvariantCulture);
            var core = HpCore.getInstance();
            new Thread(() =>
            {
                try
                {
                    On(core, kind + " started (" + folder + ")", mode == 2 ? null : "AESequenceStarted \"" + file + "\", \"" + dataPath + "\"");
                    for (var line = 1; line <= lines.Count; line++)
                    {
                        Thread.Sleep(RunTime);
                        var cells = lines[line - 1];
                        On(core, kind + " line " + line + ": " + cells[0], mode == 2 ? null
                            : string.Format(CultureInfo.InvariantCulture, "AESequenceRun {0}, 0, \"\", \"{1}\", \"{2}\", \"{3}\"", line, cells[1], cells[0], cells[2]));
                    }
                    Thread.Sleep(RunTime);
                    On(core, kind + " ended", mode == 2 ? "METHENDSTATUS = 0" : "AESequenceEnded \"" + file + "\", 0, \"" + dataPath + "\"");
                }
                catch (InvalidOperationException)
                {
                    // The core quit during the run.
                }
            }) { IsBackground = true, Name = "Core run" }.Start();
            return true;
        }

        /// <summary>On the core's thread: the logbook entry, then the command line that reports it.</summary>
        private static void On(HpCore core, string entry, string report)
        {
            core.Invoke(new Action(() =>
            {
                CoreLogbook.Write(entry);
                if (report != null)
                {
                    CommandProcessor.Main.Execute(report);
                }
            }));
        }

        private static string Cell(Tab table, int row, string column)
        {
            return table.ColExists(column) ? Convert.ToString(table[row, column], CultureInfo.InvariantCulture) : string.Empty;
        }
    }
}
