// Stand-in for the core's diagnosis results data file of a run: one register (table DiagResults, a row per module value) that the modules of a run share (counted by AddRef/Release), saved as a register file into the run's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using Agilent.ChemStation.Instrument.Utils.DataFiles;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile
{
    public class DiagnoseResultsDataFile : IDisposable
    {
        private const string RegisterName = "_DIAGRESULTS";
        private static readonly object sync = new object();
        private static DiagnoseResultsDataFile instance;
        private int references;

        private DiagnoseResultsDataFile()
        {
        }

        public static DiagnoseResultsDataFile Instance
        {
            get
            {
                lock (sync)
                {
                    return instance ?? (instance = new DiagnoseResultsDataFile());
                }
            }
        }

        public void AddRef()
        {
            lock (sync)
            {
                references++;
            }
        }

        public void Release()
        {
            lock (sync)
            {
                if (references > 0)
                {
                    references--;
                }
            }
        }

        /// <summary>True when no module collects any more.</summary>
        public bool IsDataCollectingFinished()
        {
            lock (sync)
            {
                return references == 0;
            }
        }

        /// <summary>Creates the shared register unless it exists (or replaces it unless keep is set).</summary>
        public void CreateRegister(DiagnoseResultCreationInfo info, bool keep)
        {
            lock (sync)
            {
                var regLib = new RegLib(1);
                if (regLib.reg(RegisterName).Exists)
                {
                    return;
                }
                var table = new Tab("DiagResults");
                foreach (var column in new[] { "ModuleId", "ModuleName", "ModuleSerial", "ModuleProductId", "ResultId", "ResultName", "Name", "Description", "Value", "TypeOfValue", "Unit" })
                {
                    table.AddColumn(column, string.Empty);
                }
                table.AddColumn("ModuleNumber", 0);
                var obj = new Obj();
                obj.Append(table);
                var reg = new Reg(RegisterName);
                reg.Append(obj);
                regLib.Append(reg);
            }
        }

        /// <summary>Writes the module's values (a value already written for the module is replaced).</summary>
        public void WriteDiagnoseResultData(DiagnoseResultCreationInfo info, List<DiagnoseResultData> results)
        {
            lock (sync)
            {
                var table = Table;
                foreach (var result in results)
                {
                    var row = 0;
                    for (var r = 1; r <= table.Rows; r++)
                    {
                        if ((string)table[r, "ModuleId"] == info.ModuleId && (string)table[r, "Name"] == result.Name)
                        {
                            row = r;
                        }
                    }
                    if (row == 0)
                    {
                        table.AddRows(1);
                        row = table.Rows;
                    }
                    table[row, "ModuleNumber"] = info.ModuleNumber;
                    table[row, "ModuleId"] = info.ModuleId ?? string.Empty;
                    table[row, "ModuleName"] = info.ModuleName ?? string.Empty;
                    table[row, "ModuleSerial"] = info.ModuleSerial ?? string.Empty;
                    table[row, "ModuleProductId"] = info.ModuleProductId ?? string.Empty;
                    table[row, "ResultId"] = info.AnalyticalResultInfoId ?? string.Empty;
                    table[row, "ResultName"] = info.AnalyticalResultInfoName ?? string.Empty;
                    table[row, "Name"] = result.Name ?? string.Empty;
                    table[row, "Description"] = result.Description ?? string.Empty;
                    table[row, "Value"] = result.Value ?? string.Empty;
                    table[row, "TypeOfValue"] = result.TypeOfValue ?? string.Empty;
                    table[row, "Unit"] = result.Unit ?? string.Empty;
                }
            }
        }

        public void SaveToFile(string fileName)
        {
            lock (sync)
            {
                var reg = new RegLib(1).reg(RegisterName);
                if (!reg.Exists)
                {
                    throw new DataFileException("The diagnosis results register was not created.");
                }
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
                reg.SaveObj(fileName, Reg.RegSaveMode.Selected, 1, reg.NumObjs);
            }
        }

        public void DeleteRegister()
        {
            lock (sync)
            {
                if (new RegLib(1).reg(RegisterName).Exists)
                {
                    new RegLib(1).DeleteReg(RegisterName);
                }
            }
        }

        public void Dispose()
        {
            DeleteRegister();
        }

        private Tab Table
        {
            get
            {
                var reg = new RegLib(1).reg(RegisterName);
                if (!reg.Exists)
                {
                    throw new DataFileException("The diagnosis results register was not created.");
                }
                return reg.obj(1).tab("DiagResults");
            }
        }
    }
}
