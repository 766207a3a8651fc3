/*
 * Refreshes the pump time table grid so its columns match the current method: which columns show,
 * how numbers are formatted and masked, what the headers say, and which cells can be edited.
 * Everything is read from MethodBO. PumpTimeTableHelper decides whether each solvent channel and
 * quick-mix solvent is available or used, and GetSolventByChannel and GetQuickMixSolvent supply
 * format strings, masks and units. All changes go to the band keyed "PumpTimeTableRow" of
 * timeTable, and every column key used must exist in that band. The steps run in a fixed order:
 * button state, visibility, format and mask, captions, then edit rights. Settings are assigned
 * rather than accumulated, so calling it again after MethodBO or ReadOnly changes reapplies them,
 * while any setting a call skips keeps its earlier value.
 */
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Agilent.Shared.CustomEnterpriseLogging;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
	{
        /// <summary>
        /// Applies the loaded method's settings to the grid's columns and changes nothing when
        /// MethodBO is null. After that guard every step reads MethodBO.Method or its
        /// configuration, so the early return keeps those member accesses from running on a null
        /// reference. The method returns no value; its result is the changed column layout.
        /// </summary>
        private void UpdateUI()
        {
            if (null == this.MethodBO)
            {
                return;
            }

            // Update button state
            this.UpdateButtonState();

            // Set the columns visibility for UltraGrid
            if (PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, SolventChannelEnum.A))
            {
                // Each channel column is shown only when PumpTimeTableHelper.IsSolventAvailable
                // reports that channel for this method. The four checks are independent: with A
                // and B available and C and D not, PercentA and PercentB show while PercentC and
                // PercentD are hidden.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, SolventChannelEnum.B))
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Hidden = false;
            }
            else
            {
                // Hiding a column only affects display; its Format, MaskInput, caption and
                // CellActivation are still set further down, so a hidden column that later becomes
                // visible already carries those settings.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, SolventChannelEnum.C))
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsSolventAvailable(this.MethodBO, SolventChannelEnum.D))
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Hidden = true;
            }

            // The && short-circuits, so EmulationMode is read only when EmulationModeSpecified is
            // true. An unspecified emulation mode hides CurveType in the same way as a mode whose
            // SupportsTimetableCurveEntries is false.
            if (this.MethodBO.Method.EmulationModeSpecified && this.MethodBO.Method.EmulationMode.SupportsTimetableCurveEntries)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Hidden = true;
            }

            // PercentSolvent1 to 4 follow the same show-or-hide pattern through
            // IsQuickMixSolventAvailable, independent of the A to D channel columns, so both
            // groups can be visible at once if the helper reports both available.
            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(this.MethodBO, QuickMixSolventEnum.First))
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(this.MethodBO, QuickMixSolventEnum.Second))
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(this.MethodBO, QuickMixSolventEnum.Third))
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Hidden = true;
            }

            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(this.MethodBO, QuickMixSolventEnum.Fourth))
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Hidden = true;
            }

            // The four contact columns are shown or hidden together. The board counts as installed
            // only when the flag is both specified and true: for example, Specified true with
            // Installed false hides all four, and Specified false hides them whatever Installed
            // holds.
            if (this.MethodBO.Method.Configuration.IsExternalContactsBoardInstalledSpecified && this.MethodBO.Method.Configuration.IsExternalContactsBoardInstalled)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Hidden = false;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Hidden = false;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Hidden = false;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Hidden = false;
            }
            else
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Hidden = true;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Hidden = true;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Hidden = true;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Hidden = true;
            }

            // Set the solvent and quick mix solvent format & input mask
            MethodSolventElementType solvent = this.GetSolventByChannel(SolventChannelEnum.A);
            // Only channel A's solvent and the first quick-mix solvent are fetched here, and their
            // format strings and masks are applied to all four columns of each group below. Either
            // lookup may return null, in which case that group's Format and MaskInput keep
            // whatever an earlier call set.
            QuickMixSolventChannel quickMixSolvent = this.GetQuickMixSolvent(QuickMixSolventEnum.First);
            // Flow and high pressure limit formats come from the method itself and are set on the
            // _DisplayValue columns, not on the raw Flow and HighPressureLimit columns.
            this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Format = this.MethodBO.Method.Flow_FormatString;
            this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Format = this.MethodBO.Method.HighPressureLimit_FormatString;
            if (null != solvent)
            {
                // PercentA to PercentD all take channel A's Percentage_FormatString, even when
                // channel A's own column is hidden. Format governs how a cell shows its value,
                // while MaskInput, set further down, governs what can be typed while editing.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Format = solvent.Percentage_FormatString;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Format = solvent.Percentage_FormatString;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Format = solvent.Percentage_FormatString;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Format = solvent.Percentage_FormatString;
            }
            if (null != quickMixSolvent)
            {
                // Likewise, all four quick-mix columns take the first quick-mix solvent's
                // Percent_FormatString.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Format = quickMixSolvent.Percent_FormatString;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Format = quickMixSolvent.Percent_FormatString;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Format = quickMixSolvent.Percent_FormatString;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Format = quickMixSolvent.Percent_FormatString;
            }
            // The masks use the same sources and the same null checks as the formats above, so
            // each column's display format and edit mask come from the same object.
            this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].MaskInput = this.MethodBO.Method.Flow_InputMask;
            this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].MaskInput = this.MethodBO.Method.HighPressureLimit_InputMask;
            if (null != solvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].MaskInput = solvent.Percentage_InputMask;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].MaskInput = solvent.Percentage_InputMask;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].MaskInput = solvent.Percentage_InputMask;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].MaskInput = solvent.Percentage_InputMask;
            }
            if (null != quickMixSolvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].MaskInput = quickMixSolvent.Percent_InputMask;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].MaskInput = quickMixSolvent.Percent_InputMask;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].MaskInput = quickMixSolvent.Percent_InputMask;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].MaskInput = quickMixSolvent.Percent_InputMask;
            }

            // Set column header text
            this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Header.Caption = string.Format(DriverResources.String_TableHeader_Time, DriverResources.String_Minutes);
            // At this point solvent still holds channel A's object from the format step, so
            // PercentA's caption uses A's unit without a second lookup. The reassignments to B, C
            // and D must come after this line.
            if (null != solvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Header.Caption = string.Format(DriverResources.String_TableHeader_PercentA, solvent.Percentage_Unit);
            }
            // Each remaining channel is looked up again for its own unit. When the lookup returns
            // null the caption is not touched: for example, if channel C yields null, PercentC
            // keeps its earlier header text.
            solvent = this.GetSolventByChannel(SolventChannelEnum.B);
            if (null != solvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Header.Caption = string.Format(DriverResources.String_TableHeader_PercentB, solvent.Percentage_Unit);
            }
            solvent = this.GetSolventByChannel(SolventChannelEnum.C);
            if (null != solvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Header.Caption = string.Format(DriverResources.String_TableHeader_PercentC, solvent.Percentage_Unit);
            }
            solvent = this.GetSolventByChannel(SolventChannelEnum.D);
            if (null != solvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Header.Caption = string.Format(DriverResources.String_TableHeader_PercentD, solvent.Percentage_Unit);
            }
            // quickMixSolvent still refers to the first quick-mix solvent here, so Solvent1's
            // caption must be set before the variable is reassigned to the second. All four
            // quick-mix captions fill one shared resource format string with the solvent's
            // VirtualChannelName and Percent_Unit.
            if (null != quickMixSolvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Header.Caption = string.Format(DriverResources.String_TableHeader_QuickMixSolventFormatString, quickMixSolvent.VirtualChannelName, quickMixSolvent.Percent_Unit);
            }
            quickMixSolvent = this.GetQuickMixSolvent(QuickMixSolventEnum.Second);
            if (null != quickMixSolvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Header.Caption = string.Format(DriverResources.String_TableHeader_QuickMixSolventFormatString, quickMixSolvent.VirtualChannelName, quickMixSolvent.Percent_Unit);
            }
            quickMixSolvent = this.GetQuickMixSolvent(QuickMixSolventEnum.Third);
            if (null != quickMixSolvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Header.Caption = string.Format(DriverResources.String_TableHeader_QuickMixSolventFormatString, quickMixSolvent.VirtualChannelName, quickMixSolvent.Percent_Unit);
            }
            quickMixSolvent = this.GetQuickMixSolvent(QuickMixSolventEnum.Fourth);
            if (null != quickMixSolvent)
            {
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Header.Caption = string.Format(DriverResources.String_TableHeader_QuickMixSolventFormatString, quickMixSolvent.VirtualChannelName, quickMixSolvent.Percent_Unit);
            }
            // Flow and pressure captions take their units from the method and are set on every
            // call, unlike the solvent captions, which depend on a non-null lookup.
            this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Header.Caption = string.Format(DriverResources.String_TableHeader_Flow, this.MethodBO.Method.Flow_Unit);
            this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Header.Caption = string.Format(DriverResources.String_TableHeader_HighPressureLimit, this.MethodBO.Method.HighPressureLimit_Unit);

            // Edit rights are set last. When ReadOnly is true, every column named in this branch
            // becomes NoEdit. Back colors are not changed here, so a column grayed by an earlier
            // editable pass stays gray.
            if (this.ReadOnly)
            {
                // CellActivation is set independently of Hidden, so hidden columns also get NoEdit
                // and stay locked if a later call shows them while ReadOnly is still true.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].CellActivation = Activation.NoEdit;
                // ObjectID and the Contains*, IsFixed and Error columns are locked as well; their
                // Hidden state is not set anywhere in this method.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ObjectID"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsTimeValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsSolventValues"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsCurveType"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsQuickMixSolventValues"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsFlowValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsHighPressureLimitValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactAValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactBValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactCValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactDValue"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsFixed"].CellActivation = Activation.NoEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Error"].CellActivation = Activation.NoEdit;
            }
            else
            {
                // In the editable branch these columns are opened with AllowEdit in bulk. Solvent
                // columns B to D and quick-mix columns 2 to 4 are not in this list because their
                // activation depends on whether the method uses them, which is decided below.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].CellActivation = Activation.AllowEdit;
                // The bookkeeping columns ObjectID, Contains*, IsFixed and Error get AllowEdit
                // here as well, mirroring the NoEdit list of the read-only branch.
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ObjectID"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsTimeValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsSolventValues"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsCurveType"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsQuickMixSolventValues"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsFlowValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsHighPressureLimitValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactAValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactBValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactCValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactDValue"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsFixed"].CellActivation = Activation.AllowEdit;
                this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Error"].CellActivation = Activation.AllowEdit;

                // User Defined Visibility of Solvent B
                if (PumpTimeTableHelper.IsSolventUsed(this.MethodBO, SolventChannelEnum.B))
                {
                    // A used channel gets AllowEdit and copies the Time column's cell back color,
                    // so its editable cells look like the other editable cells. The color is read
                    // at this moment, so it reflects whatever the Time column's CellAppearance
                    // holds now.
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellActivation = Activation.AllowEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellAppearance.BackColor = this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    // Each branch writes a debug log entry tagged PumpTimeTable and Info at
                    // priority P2, naming the column and the state chosen.
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent B Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }
                else
                {
                    // An unused channel is locked with NoEdit and drawn LightGray. Because
                    // visibility was decided earlier by availability, a channel that
                    // IsSolventAvailable accepts but IsSolventUsed rejects stays visible, gray and
                    // read-only.
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellActivation = Activation.NoEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent B Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }

                // User Defined Visibility of Solvent C
                if (PumpTimeTableHelper.IsSolventUsed(this.MethodBO, SolventChannelEnum.C))
                {
                    // Channels C and D repeat B's rule independently, so one channel being unused
                    // does not change how the others are set.
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellActivation = Activation.AllowEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellAppearance.BackColor = this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent C Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }
                else
                {
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellActivation = Activation.NoEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent C Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }

                // User Defined Visibility of Solvent D
                if (PumpTimeTableHelper.IsSolventUsed(this.MethodBO, SolventChannelEnum.D))
                {
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellActivation = Activation.AllowEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellAppearance.BackColor = this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent D Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }
                else
                {
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellActivation = Activation.NoEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: Solvent D Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }

                // User Defined Visibility of Quick Mix Solvent 2
                if (PumpTimeTableHelper.IsQuickMixSolventUsed(this.MethodBO, QuickMixSolventEnum.Second))
                {
                    // Quick-mix solvents 2 to 4 use IsQuickMixSolventUsed with the same pairing as
                    // channels B to D: AllowEdit with the Time column's back color, or NoEdit with
                    // LightGray.
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellActivation = Activation.AllowEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellAppearance.BackColor = this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent2 Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }
                else
                {
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellActivation = Activation.NoEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent2 Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }

                // User Defined Visibility of Quick Mix Solvent 3
                if (PumpTimeTableHelper.IsQuickMixSolventUsed(this.MethodBO, QuickMixSolventEnum.Third))
                {
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellActivation = Activation.AllowEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellAppearance.BackColor = this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent3 Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }
                else
                {
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellActivation = Activation.NoEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent3 Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }

                // User Defined Visibility of Quick Mix Solvent 4
                if (PumpTimeTableHelper.IsQuickMixSolventUsed(this.MethodBO, QuickMixSolventEnum.Fourth))
                {
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellActivation = Activation.AllowEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellAppearance.BackColor = this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.BackColor;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent4 Visibility - AllowEdit", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }
                else
                {
                    // This is the last check of the editable branch. If the fourth quick-mix
                    // solvent is unused, its column is grayed and locked regardless of whether
                    // IsQuickMixSolventAvailable showed it.
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellActivation = Activation.NoEdit;
                    this.timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellAppearance.BackColor = Color.LightGray;
                    CustomLogger.AddDebugLog("PumpTimeTable: PercentSolvent4 Visibility - ReadOnly", new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.P2);
                }
            }

            // Reached once MethodBO is non-null, whichever ReadOnly branch ran, after visibility,
            // formats, captions and edit rights have been applied to the grid.
            return;
        }
	}
}
