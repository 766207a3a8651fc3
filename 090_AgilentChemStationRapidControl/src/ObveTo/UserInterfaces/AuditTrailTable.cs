/*
 * Displays audit trail rows in a read-only grid with an optional title above it. Rows come either
 * one at a time from AddTableItem or in bulk from AddDifferencesEntries. Both turn the operation
 * into localized text through the OperationText overloads; the second first maps offline-method
 * entry types onto OperationEnum. Constructor options can hide the section column or the operation
 * column, and the default shows the title, section and operation.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.AuditTrail;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Shows audit trail entries as a table with a title: one row per entry with the section, the
    /// operation and the text.
    /// </summary>
    internal class AuditTrailTable : UserControl
    {
        /// <summary>
        /// In this class the mode only decides whether the operation column is visible:
        /// OperationColorOnly hides it, and the other two show it.
        /// </summary>
        internal enum OperationVisualizationModeEnum
        {
            OperationColumnOnly,
            OperationColorOnly,
            OperationColumnAndColor,
        }

        private readonly Label titleLabel;
        private readonly DataGridView grid;

        public AuditTrailTable()
            : this(OperationVisualizationModeEnum.OperationColumnOnly, true, true)
        {
        }

        public AuditTrailTable(OperationVisualizationModeEnum mode, bool showTitle, bool showSectionColumn)
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            // Columns are created without header texts. Their order (section, operation, text)
            // must match the value order in every Rows.Add call.
            grid.Columns.Add("Section", string.Empty);
            grid.Columns.Add("Operation", string.Empty);
            grid.Columns.Add("Text", string.Empty);
            grid.Columns[0].Visible = showSectionColumn;
            grid.Columns[1].Visible = mode != OperationVisualizationModeEnum.OperationColorOnly;
            titleLabel = new Label { Dock = DockStyle.Top, Visible = showTitle, AutoSize = false, Height = 20 };
            // The grid is added before the title. In WinForms docking the last added control docks
            // first, so the title takes the top strip and the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(titleLabel);
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public void AddTableItem(string section, string text, OperationEnum operation)
        {
            grid.Rows.Add(section, OperationText(operation), text);
        }

        public void AddDifferencesEntries(IEnumerable<IAuditTrailEntry> entries, string section)
        {
            foreach (var entry in entries)
            {
                // Every entry gets the same section, plus its entry type mapped through
                // OperationText and its AuditTrailText.
                grid.Rows.Add(section, OperationText(entry.EntryType), entry.AuditTrailText);
            }
        }

        /// <summary>
        /// Add, Delete and Move have their own resource texts, and Error is shown as the enum name.
        /// Every other value, Change included, reads as the changed text.
        /// </summary>
        private static string OperationText(OperationEnum operation)
        {
            switch (operation)
            {
                case OperationEnum.Add:
                    return Resources.AuditTrailTable_Text_Added;
                case OperationEnum.Delete:
                    return Resources.AuditTrailTable_Text_Deleted;
                case OperationEnum.Move:
                    return Resources.AuditTrailTable_Text_Moved;
                case OperationEnum.Error:
                    return operation.ToString();
                default:
                    return Resources.AuditTrailTable_Text_Changed;
            }
        }

        /// <summary>
        /// Only the add, delete and error types have cases; any other entry type is shown as a
        /// change, so Move never comes from this path.
        /// </summary>
        private static string OperationText(EAuditTrailEntryType type)
        {
            switch (type)
            {
                case EAuditTrailEntryType.OffMthEditAuditEntryTypeAdd:
                    return OperationText(OperationEnum.Add);
                case EAuditTrailEntryType.OffMthEditAuditEntryTypeDelete:
                    return OperationText(OperationEnum.Delete);
                case EAuditTrailEntryType.OffMthEditAuditEntryTypeError:
                    return OperationText(OperationEnum.Error);
                default:
                    return OperationText(OperationEnum.Change);
            }
        }
    }
}
