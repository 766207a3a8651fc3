/*
 * Configures the PumpTimeTableRow band of the timeTable grid in one pass. It sets which bound
 * fields are shown, header captions, editor styles, display formats, sort indicators, empty-cell
 * handling, alignment, the locked composition columns and the flow input mask, then the
 * layout-wide overrides. Every setting names its band and column by string key, so a missing or
 * misspelled key fails only when InitGrid runs. The hidden Flow and HighPressureLimit fields get
 * nothing beyond being hidden, and their _DisplayValue twins carry all formatting. The contact
 * columns receive only visibility, captions, a drop-down style and disabled sorting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

#region using / using static

using Agilent.LCDrivers.RapidControl.UIControls;

// Localization support using String or DriverResourceAccess helper class
using DriverResourceAccess = Agilent.LCDrivers.RapidControl.Resources.DriverResources;

#endregion

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// This class handles the Pump control for Time Table Task.
    /// </summary>
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// Initializes the grid.
        /// </summary>
        private void InitGrid()
        {
            // Each header gets room for two lines of caption text.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].ColHeaderLines = 2;

            // The band and column keys must match the bound data exactly, and they are repeated in
            // every block below, so renaming a field means updating each occurrence. The band and
            // all these columns must already exist when this runs.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Hidden = false;
            // Both composition sets are visible together: the A to D percentages here and the
            // PercentSolvent1 to 4 columns below. Each has its own Specified flag, which is hidden
            // further down.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Hidden = false;
            // PercentSolvent1 to 4 receive the same settings as PercentA to D in every block
            // below, and PercentSolvent1 is locked in the same way as PercentA.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Hidden = false;
            // Flow stays bound but hidden, and the user sees and edits Flow_DisplayValue instead.
            // Every caption, style, format, null and mask setting below targets Flow_DisplayValue,
            // so a setting meant for the visible column must use that key.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Hidden = false;
            // This is the same split as flow: HighPressureLimit is hidden, and
            // HighPressureLimit_DisplayValue is the visible, edited column.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Hidden = false;
            // The four contact columns are shown. Their Contains, Change ObjectID and Specified
            // fields are among the hidden ones below.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Hidden = false;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Hidden = false;
            // The bookkeeping fields (IDs, Contains and Specified flags, Modified, IsEmpty, Error)
            // stay in the bound data but are never shown.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ObjectID"].Hidden = true;
            // There is one Contains flag for each value group shown in the grid: time, solvents,
            // curve type, quick mix solvents, flow, pressure limit and each contact.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsTimeValue"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsSolventValues"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsCurveType"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsQuickMixSolventValues"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsFlowValue"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsHighPressureLimitValue"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactAValue"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactBValue"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactCValue"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContainsContactDValue"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsFixed"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Error"].Hidden = true;
            // Each Change ObjectID column pairs with the Specified column of the same name in the
            // next block, and both stay hidden.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeSolventObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeQuickMixSolventObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeFlowObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeHighPressureLimitObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactAObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactBObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactCObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactDObjectID"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeSolventObjectIDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeQuickMixSolventObjectIDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeFlowObjectIDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeHighPressureLimitObjectIDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactAObjectIDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactBObjectIDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactCObjectIDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ChangeContactDObjectIDSpecified"].Hidden = true;
            // Modified and IsEmpty are row state that is kept in the data and never displayed.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Modified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["IsEmpty"].Hidden = true;
            // The Specified flags for PercentA to D are hidden even though their value columns are
            // visible.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentASpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentBSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentCSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentDSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveTypeSpecified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1Specified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2Specified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3Specified"].Hidden = true;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4Specified"].Hidden = true;

            // Each caption is a resource format string filled with String_NotAvailable as its only
            // argument. The resource text must not use a placeholder above {0}, or string.Format
            // throws FormatException. If it has no {0}, the argument is simply dropped.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_Time, DriverResourceAccess.String_NotAvailable);
            // No real unit is passed in, so each formatted caption shows the not-available text
            // wherever its resource puts {0}. The same pattern holds for every caption down to the
            // pressure limit.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentA, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentB, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentC, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentD, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_CurveType, DriverResourceAccess.String_NotAvailable);
            // The solvent captions come from their own resources, so the two composition sets can
            // carry different header text.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentSolvent1, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentSolvent2, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentSolvent3, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_PercentSolvent4, DriverResourceAccess.String_NotAvailable);
            // The flow and pressure captions go on the _DisplayValue columns. A caption set on the
            // hidden Flow or HighPressureLimit column would never be seen.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_Flow, DriverResourceAccess.String_NotAvailable);
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Header.Caption = string.Format(DriverResourceAccess.String_TableHeader_HighPressureLimit, DriverResourceAccess.String_NotAvailable);

            // The contact captions are used as they are, without being formatted.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Header.Caption = DriverResourceAccess.String_TableHeader_ContactA;            
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Header.Caption = DriverResourceAccess.String_TableHeader_ContactB;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Header.Caption = DriverResourceAccess.String_TableHeader_ContactC;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Header.Caption = DriverResourceAccess.String_TableHeader_ContactD;

            #region Column style
            // Spin editors refuse negative numbers and add up/down buttons.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            // PercentA also gets a spin editor, but it is disabled further down, so its value
            // cannot be changed through the grid.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            // CurveType takes whole non-negative numbers and has no spin buttons.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            // PercentSolvent1 is styled like the other solvent columns and is disabled below in
            // the same way as PercentA.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            // Flow_DisplayValue gets the spin style and also the "nn.nnn" mask set near the end,
            // and that mask limits what can be typed.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            // The pressure limit has no input mask, so only the non-negative style bounds typed
            // values.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DoubleNonNegativeWithSpin;
            // Contacts are chosen from a drop-down rather than typed. They get no format, null
            // text or alignment below, so they keep the grid defaults.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            #endregion

            // Format
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Format = "##0.00";
            // The "#" digits do not cap the width: 1234.5 shows as "1234.50" and 7 shows as
            // "7.00". Every value in these columns shows exactly two decimals, rounded.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Format = "##0.00";
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Format = "##0.00";
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Format = "##0.00";
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Format = "##0.00";
            
            // CurveType shows whole numbers only. The final 0 makes zero display as "0" rather
            // than as an empty string.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Format = "####0";
            // The solvent columns match PercentA to D, so 2.5 shows as "2.50".
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Format = "##0.00";
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Format = "##0.00";
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Format = "##0.00";
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Format = "##0.00";
            // Flow shows three decimals (0.5 as "0.500") and the pressure limit shows two (400 as
            // "400.00").
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Format = "#0.000";
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Format = "####0.00";

            // Sort Property
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.None;
            // Time is left at None above, but every other visible column is set to Disabled, which
            // turns sorting off for that column. Time still cannot be sorted by a header click,
            // because that click only selects.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            // The sort setting goes on the display column, not on the hidden Flow and
            // HighPressureLimit fields, as in every other block.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            // The contacts are disabled for sorting, the same as the number columns.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactA"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactB"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactC"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["ContactD"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;

            // Empty cells are stored as null
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            // Nullable.Nothing is set on every number column but not on the contacts, which keep
            // the grid's default for an emptied cell.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            // Only the visible display columns get this setting, and the hidden Flow and
            // HighPressureLimit fields keep the default.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;

            // Null text, displayed if the cell content is null
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].NullText = DriverResourceAccess.String_EmptyCell;
            // A cleared number cell is written as null and then shows String_EmptyCell. This text
            // and the null setting above work as a pair.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].NullText = DriverResourceAccess.String_EmptyCell;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].NullText = DriverResourceAccess.String_EmptyCell;

            // Align Colums
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Time"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // Each column shows a fixed number of decimals, so right alignment lines up the
            // decimal points within it: "5.00" and "12.50" end at the same edge.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentB"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentC"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentD"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["CurveType"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent2"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent3"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent4"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // All twelve number columns are right-aligned, while the contact columns keep the
            // default alignment.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["HighPressureLimit_DisplayValue"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

            // PercentA = always 100 - SolventB
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            // PercentSolvent1 is locked the same way as PercentA, because disabled cells cannot be
            // activated or edited.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            // The grey background only marks the two locked columns visually. The Disabled
            // activation above is what actually blocks editing.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentA"].CellAppearance.BackColor = Color.LightGray;
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["PercentSolvent1"].CellAppearance.BackColor = Color.LightGray;

            // The mask allows at most two integer digits and three decimals, so the largest flow
            // that can be typed is 99.999. The three decimals match the "#0.000" display format
            // above, so changing one without the other makes typed and shown precision differ.
            timeTable.DisplayLayout.Bands["PumpTimeTableRow"].Columns["Flow_DisplayValue"].MaskInput = "nn.nnn";
            // Supporting data error info
            timeTable.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;

            //Cannot resize the columns
            timeTable.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;

            // Cannot change the columns order
            timeTable.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            // Together with the overrides around it, this fixes the layout for the user. There is
            // no column sizing, moving or swapping, no sorting by header click, no row sizing and
            // no multi-cell operations.
            timeTable.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            // Swapping is blocked as well as dragging, since either would change the column order.
            timeTable.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;

            // A header click selects the column and never starts a sort.
            timeTable.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;

            // Cannot resize the row height. This allows faster scrolling
            timeTable.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;

            // Multi-cell Operations
            timeTable.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.None;
        }
    }
}
