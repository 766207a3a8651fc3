// Stand-in for the core's fraction collector data file: a register of the fractions of a run (object 1: the trigger sources and modules as named values, the tables Fractions and Thresholds), saved as a register file into the run's data folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class FractionCollectorDataFile
    {
        private Reg register;
        private string registerName;

        /// <summary>Creates the register of the collector (replacing it, or keeping it when keep is set).</summary>
        public void CreateRegister(FractionCreationInfo info, bool keep)
        {
            registerName = "_AFC" + info.ModuleNumber.ToString(CultureInfo.InvariantCulture) + "FD";
            var regLib = new RegLib(1);
            if (keep && regLib.reg(registerName).Exists)
            {
                register = regLib.reg(registerName);
                return;
            }
            if (regLib.reg(registerName).Exists)
            {
                regLib.DeleteReg(registerName);
            }
            var obj = new Obj();
            obj.Append(new Ndr("ModuleNumber", (double)info.ModuleNumber));
            obj.Append(new Ndr("IsMSD", info.IsMSD ? 1.0 : 0.0));
            for (var i = 0; i < info.ExtTriggerSrc.Count; i++)
            {
                var number = (i + 1).ToString(CultureInfo.InvariantCulture);
                obj.Append(new Ndr("ExtTriggerSrc" + number, info.ExtTriggerSrc[i]));
                obj.Append(new Ndr("ExtTriggerMod" + number, i < info.ExtTriggerMod.Count ? info.ExtTriggerMod[i] : string.Empty));
            }
            var fractions = new Tab("Fractions");
            fractions.AddColumn("Location", string.Empty);
            fractions.AddColumn("BegReason", string.Empty);
            fractions.AddColumn("BeginFraction", 0.0);
            fractions.AddColumn("EndFraction", 0.0);
            fractions.AddColumn("NumFraction", 0);
            fractions.AddColumn("TriggerSource", string.Empty);
            fractions.AddColumn("Volume", 0.0);
            fractions.AddColumn("Delay1", 0.0);
            fractions.AddColumn("Delay2", 0.0);
            fractions.AddColumn("Delay3", 0.0);
            fractions.AddColumn("Delay4", 0.0);
            obj.Append(fractions);
            var thresholds = new Tab("Thresholds");
            thresholds.AddColumn("TriggerSource", string.Empty);
            thresholds.AddColumn("Threshold", 0.0);
            obj.Append(thresholds);
            register = new Reg(registerName);
            register.Append(obj);
            regLib.Append(register);
        }

        public void DeleteRegister()
        {
            if (registerName != null && new RegLib(1).reg(registerName).Exists)
            {
                new RegLib(1).DeleteReg(registerName);
            }
            register = null;
        }

        public void WriteFracData(FractionData data)
        {
            var table = Register.obj(1).tab("Fractions");
            table.AddRows(1);
            var row = table.Rows;
            table[row, "Location"] = data.Location ?? string.Empty;
            table[row, "BegReason"] = data.BegReason.ToString();
            table[row, "BeginFraction"] = data.BeginFraction;
            table[row, "EndFraction"] = data.EndFraction;
            table[row, "NumFraction"] = data.NumFraction;
            table[row, "TriggerSource"] = data.TriggerSource ?? string.Empty;
            table[row, "Volume"] = data.Volume;
            table[row, "Delay1"] = data.Delay1;
            table[row, "Delay2"] = data.Delay2;
            table[row, "Delay3"] = data.Delay3;
            table[row, "Delay4"] = data.Delay4;
        }

        public void WriteThresholdInfo(List<ThresholdInfo> items)
        {
            var table = Register.obj(1).tab("Thresholds");
            foreach (var item in items)
            {
                table.AddRows(1);
                table[table.Rows, "TriggerSource"] = item.TriggerSource ?? string.Empty;
                table[table.Rows, "Threshold"] = item.DetectorThreshold;
            }
        }

        public void SaveToFile(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            Register.SaveObj(fileName, Reg.RegSaveMode.Selected, 1, Register.NumObjs);
        }

        private Reg Register
        {
            get
            {
                if (register == null)
                {
                    throw new DataFileException("The fraction data register was not created.");
                }
                return register;
            }
        }
    }
}
