using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

namespace Agilent.ChemStation.LogicalInstrument.Helper
{
    /// <summary>
    /// This class is parsing a string in an expected format, containing the system and method status,
    /// and different strings for coloring the relevant tool-bar icons and adds them to be accessible
    /// via the properties
    /// </summary>
    internal class GuiSystemStatus : IChemGuiSystemStatus
    {
        /// <summary>
        /// Keys are stored upper-cased so the lookup in Parse, which also upper-cases, is
        /// case-insensitive, e.g. "sysred" finds SYSRED.
        /// </summary>
        private static readonly Dictionary<string, Int32> SysColorMapping = new Dictionary<string, Int32>
            {
                {"SysRed".ToUpperInvariant(), Color.Red.ToArgb()},
                {"SysGreen".ToUpperInvariant(), Color.Green.ToArgb()},
                {"SysYellow".ToUpperInvariant(), Color.Yellow.ToArgb()},
                {"SysBlue".ToUpperInvariant(), Color.Blue.ToArgb()},
                {"SysMagenta".ToUpperInvariant(), Color.Magenta.ToArgb()},
                {"SysCyan".ToUpperInvariant(), Color.Cyan.ToArgb()},
                {"SysWhite".ToUpperInvariant(), Color.White.ToArgb()},
                {"SysTeal".ToUpperInvariant(), Color.Teal.ToArgb()}
            };

        /// <summary>
        /// Method colour names carry the "Mth" prefix; a "Sys" name in the method field is not
        /// found here.
        /// </summary>
        private static readonly Dictionary<string, Int32> MethColorMapping = new Dictionary<string, Int32>
            {
                {"MthRed".ToUpperInvariant(), Color.Red.ToArgb()},
                {"MthGreen".ToUpperInvariant(), Color.Green.ToArgb()},
                {"MthYellow".ToUpperInvariant(), Color.Yellow.ToArgb()},
                {"MthBlue".ToUpperInvariant(), Color.Blue.ToArgb()},
                {"MthMagenta".ToUpperInvariant(), Color.Magenta.ToArgb()},
                {"MthCyan".ToUpperInvariant(), Color.Cyan.ToArgb()},
                {"MthWhite".ToUpperInvariant(), Color.White.ToArgb()},
                {"MthTeal".ToUpperInvariant(), Color.Teal.ToArgb()}
            };


        public GuiSystemStatus(string parsableStatusString)
        {
            Parse(parsableStatusString);
        }

        #region Implementation of IChemGuiSystemStatus

        public GuiMethodStates MethodStatus { get; private set; }

        /// <summary>
        /// This color has to be used for the method status icon and corresponds to the
        /// Int32 representation of the System.Drawing.Color
        /// </summary>
        public Int32 MethodStatusColorArgb { get; private set; }

        /// <summary>
        /// This status text is meant to be added as tool-tipp of the method status icon
        /// </summary>
        public string MethodStatusText { get; private set; }

        public GuiSystemStates SystemStatus { get; private set; }

        /// <summary>
        /// This color has to be used for the system status icon and corresponds to the
        /// Int32 representation of the System.Drawing.Color
        /// </summary>
        public Int32 SystemStatusColorArgb { get; private set; }

        /// <summary>
        /// This status text is meant to be added as tool-tipp of the system status icon
        /// </summary>
        public string SystemStatusText { get; private set; }

        #endregion

        /// <summary>
        /// Reads the GUI's current status text from the command processor and parses it; a failed
        /// read throws instead of parsing an empty string.
        /// </summary>
        public static GuiSystemStatus FromCp()
        {
            string parsableStatusString = string.Empty;

            Agilent.ChemStation.Util.CpProxyLib.CpProxy cpProxy =
                new Agilent.ChemStation.Util.CpProxyLib.CpProxy(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hCpMain);

            // the GUI provides the system status in this variable, as parsable string
            if (!cpProxy.GetVarString("GUISystemStatus$", ref parsableStatusString))
                throw new OperationCanceledException(
                    "Failed to read CP variable: 'GUISystemStatus$'");

            return new GuiSystemStatus(parsableStatusString);
        }

        public static GuiSystemStatus FromString(string parsableStatusString)
        {
            return new GuiSystemStatus(parsableStatusString);
        }

        #region Parse

        /// <summary>
        /// The parsable status string must look like e.g. this:
        /// "1|1|SysRed|Run aborted.      |MthGreen|RealTime. |"
        /// </summary>
        private void Parse(string parsableStatusString)
        {
            // Empty input is rejected up front because the fixed field indexes below would fail on
            // it anyway.
            if (string.IsNullOrEmpty(parsableStatusString))
                throw new ArgumentException(
                    "Argument 'parsableStatusString' mustn't be null or empty.");

            // The sample string ends in '|', giving a seventh, empty element that is ignored;
            // fewer than six fields makes the indexing below throw.
            string[] statusStringArray = parsableStatusString.Split('|');

            // The first two fields must be integers; the value is cast without checking that it is
            // a defined enum member.
            SystemStatus = (GuiSystemStates)Convert.ToInt32(statusStringArray[0]);

            MethodStatus = (GuiMethodStates)Convert.ToInt32(statusStringArray[1]);

            // An unknown colour name throws KeyNotFoundException because the indexer is used
            // instead of TryGetValue.
            SystemStatusColorArgb = SysColorMapping[statusStringArray[2].Trim().ToUpperInvariant()];

            // Padding around the texts, as in "Run aborted.      ", is trimmed before they are
            // used as tooltips.
            SystemStatusText = statusStringArray[3].Trim();

            MethodStatusColorArgb = MethColorMapping[statusStringArray[4].Trim().ToUpperInvariant()];

            MethodStatusText = statusStringArray[5].Trim();
        }
        #endregion
    }
}
