using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.Util.Containermigration
{
    /// <summary>
    /// The core functions the dialogs call: help, sample positions, file name tokens and the sample
    /// information table, done on the core's command processor and registers.
    /// </summary>
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential)]
        internal struct SYSTEMTIME
        {
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Milliseconds;
        }

        /// <summary>
        /// The file name tokens, each as it stands in a file name pattern.
        /// </summary>
        private static readonly string[] tokenNames = { "{SampleName}", "{Operator}", "{Instrument}", "{Date}", "{Time}", "{Injection}", "{Counter}" };

        private static readonly IntPtr[] tokenTexts = Array.ConvertAll(tokenNames, Marshal.StringToHGlobalUni);

        /// <summary>
        /// The core has no help viewer here; the topic asked for is written to the command processor's output.
        /// </summary>
        internal static void VwmCallHelpSystemContext(IntPtr hwnd, uint contextId)
        {
            using (CpProxy cpProxy = new CpProxy())
            {
                cpProxy.Execute(string.Format(CultureInfo.InvariantCulture, "Print \"Help topic {0}\"", contextId));
            }
        }

        internal static void VwmCallHelpSystemContext(IntPtr hwnd, int contextId)
        {
            VwmCallHelpSystemContext(hwnd, (uint)contextId);
        }

        /// <summary>
        /// The user-defined label of a sample position; false as no labels are defined, so positions
        /// are shown as their numbers.
        /// </summary>
        internal static bool PlatePosUIGetString(int position, StringBuilder text, int capacity, bool longForm)
        {
            return false;
        }

        /// <summary>
        /// Checks a typed sample position: a position is a vial number from 1 on. Gives 1 with the vial
        /// and its label, or 0 with an error message.
        /// </summary>
        internal static int CheckDialogExtendedLocationExternal(int injector, int vial, out int vialOut, StringBuilder locationIn, StringBuilder locationOut, StringBuilder errorMessage, int errorSize)
        {
            int number;
            vialOut = vial;
            if (int.TryParse(locationIn.ToString().Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out number) && number > 0)
            {
                vialOut = number;
                locationOut.Length = 0;
                locationOut.Append(number.ToString(CultureInfo.InvariantCulture));
                return 1;
            }
            errorMessage.Length = 0;
            errorMessage.Append(string.Format(CultureInfo.InvariantCulture, "'{0}' is not a sample position.", locationIn));
            return 0;
        }

        /// <summary>
        /// Checks a fraction start location: a location number from 1 on. Gives 0 with the location
        /// written to the buffer (at most size characters), or 2 for an unknown location.
        /// </summary>
        internal static int CheckFractionLocation(IntPtr hCp, IntPtr location, IntPtr buffer, int size)
        {
            int number;
            string text = Marshal.PtrToStringUni(location);
            if (!int.TryParse(text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out number) || number < 1)
            {
                return 2;
            }
            WriteString(number.ToString(CultureInfo.InvariantCulture), buffer, size);
            return 0;
        }

        internal static uint GetPrivateProfileInt(string section, string key, int defaultValue, string fileName)
        {
            StringBuilder text = new StringBuilder(64);
            WinSDK.GetPrivateProfileString(section, key, string.Empty, text, (uint)text.Capacity, fileName);
            uint value;
            return uint.TryParse(text.ToString().Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out value) ? value : (uint)defaultValue;
        }

        /// <summary>
        /// The file name token of that index (0 on): its name, no other spellings, and 1 when the
        /// token stands for the counter. Past the last token the name is null.
        /// </summary>
        internal static int GetSampleFileNmeToken(int index, out IntPtr name, out IntPtr chemStationName, out IntPtr chemStation32Name)
        {
            chemStationName = IntPtr.Zero;
            chemStation32Name = IntPtr.Zero;
            if (index < 0 || index >= tokenTexts.Length)
            {
                name = IntPtr.Zero;
                return 0;
            }
            name = tokenTexts[index];
            return tokenNames[index] == "{Counter}" ? 1 : 0;
        }

        /// <summary>
        /// The text of a token (its name without braces) for a sample: written to the buffer of length
        /// characters, with length set to the text's length. 0 for an unknown token or a too small buffer.
        /// </summary>
        internal static int ResolveSampleNameToken(IntPtr tokenName, IntPtr buffer, ref int length, IntPtr sampleName, IntPtr counter, SYSTEMTIME time, int injection)
        {
            DateTime when = time.Year == 0 ? DateTime.Now : new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second);
            string text;
            switch (Marshal.PtrToStringBSTR(tokenName).ToUpperInvariant())
            {
                case "SAMPLENAME":
                    text = Marshal.PtrToStringBSTR(sampleName);
                    break;
                case "COUNTER":
                    text = Marshal.PtrToStringBSTR(counter);
                    break;
                case "OPERATOR":
                    text = Variable("_Operator$");
                    break;
                case "INSTRUMENT":
                    text = Variable("_InstName$");
                    break;
                case "DATE":
                    text = when.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    break;
                case "TIME":
                    text = when.ToString("HHmmss", CultureInfo.InvariantCulture);
                    break;
                case "INJECTION":
                    text = injection.ToString(CultureInfo.InvariantCulture);
                    break;
                default:
                    return 0;
            }
            if (text.Length >= length)
            {
                return 0;
            }
            WriteString(text, buffer, length);
            length = text.Length;
            return 1;
        }

        /// <summary>
        /// Adds the sample information table (SampleInfo, a row each for the front and back injector)
        /// to the register object, creating the register and object where they are missing.
        /// </summary>
        internal static int CreateSampleInfo(IntPtr hwnd, StringBuilder regName, int objNumber, IntPtr hwndNotify, ref MSG message)
        {
            using (RegLib regLib = new RegLib(HpCore.getInstance().hRegLibId))
            {
                Reg reg = regLib.reg(regName.ToString());
                if (!reg.Exists)
                {
                    reg = new Reg(regName.ToString());
                    regLib.Append(reg);
                }
                while (reg.NumObjs < objNumber)
                {
                    reg.Append(new Obj(Obj.ObjType.ObjTypeTable));
                }
                Tab table = new Tab("SampleInfo");
                foreach (string column in new[] { "ManualFileName", "FileNamePattern", "Counter", "FractionLocation", "SampleName", "PlateID", "SampleComment", "TargetMass" })
                {
                    table.AddColumn(column, string.Empty);
                }
                foreach (string column in new[] { "CounterWidth", "CounterIncrement", "VialNumber" })
                {
                    table.AddColumn(column, 0);
                }
                foreach (string column in new[] { "SampleAmount", "ISTDAmount1" })
                {
                    table.AddColumn(column, "0");
                }
                foreach (string column in new[] { "Multiplier", "Dilution" })
                {
                    table.AddColumn(column, "1");
                }
                table.AddRows(2);
                foreach (string header in new[] { "Operator", "DataPath", "Method", "Subdirectory" })
                {
                    table.Append(new TabHdr(header, string.Empty));
                }
                foreach (string header in new[] { "Year", "Month", "Day", "DayOfWeek", "Hour", "Minute", "Second", "Millisecond" })
                {
                    table.Append(new TabHdr(header, (ushort)0));
                }
                reg.obj(objNumber).DeleteTable("SampleInfo");
                reg.obj(objNumber).Append(table);
            }
            return 1;
        }

        /// <summary>
        /// Makes the core take over the sample information of the register object; the core reads it
        /// from the register each time, so there is nothing to copy.
        /// </summary>
        internal static int LoadSampleInfo(IntPtr hwnd, StringBuilder regName, int objNumber, IntPtr hwndNotify, ref MSG message)
        {
            return 1;
        }

        private static string Variable(string name)
        {
            string value = string.Empty;
            using (CpProxy cpProxy = new CpProxy())
            {
                cpProxy.GetVarString(name, ref value);
            }
            return value;
        }

        /// <summary>Writes the text and its terminating zero, cut to size characters in all.</summary>
        private static void WriteString(string text, IntPtr buffer, int size)
        {
            char[] chars = (text.Length >= size ? text.Substring(0, size - 1) : text).ToCharArray();
            Marshal.Copy(chars, 0, buffer, chars.Length);
            Marshal.WriteInt16(buffer, chars.Length * 2, 0);
        }
    }
}
