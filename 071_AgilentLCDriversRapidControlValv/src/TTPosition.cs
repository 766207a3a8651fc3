/*
 * Edits a single time table entry: an option set bound to its switch mode, and a grid combo bound
 * to its position. The combo's enabled state follows the entry's PositionSpecified flag, and its
 * rows are the position descriptions of the method that owns the entry. The combo is trimmed to
 * show one headerless column. Dispose removes the bindings and the list reference before the base
 * class disposes.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.Valve
{
    /// <summary>
    /// Time table editor of a position change: the switch mode (next, previous or a named
    /// position) and the position, chosen from the method's position names.
    /// </summary>
    public class TTPosition : ParameterEditorControl
    {
        private UltraGroupBox ultraGroupBoxPosition;
        private UltraOptionSet ultraOptionSetSwitchMode;
        private UltraCombo ultraComboPosition;
        private HelpProvider helpProviderTTUI;

        public TTPosition(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            InitializeComponent();
            // Points F1 help at the valve help file and its method topic.
            InitHelp(helpProviderTTUI, "RC1200ValvesEnu.chm", "LC_Valves_Method.htm");

            BindingSource bindingSource = CreateBindingSource(entry);

            this.ultraOptionSetSwitchMode.DataSource = ValveMethod.GetPositionSwitchModeStringList(true);
            this.ultraOptionSetSwitchMode.DisplayMember = "DisplayText";
            this.ultraOptionSetSwitchMode.ValueMember = "Value";
            this.ultraOptionSetSwitchMode.DataBindings.Add(new Binding("Value", bindingSource, "PositionSwitchMode",
                true, DataSourceUpdateMode.OnPropertyChanged));

            this.ultraComboPosition.DisplayMember = "PositionNameAndDescription";
            this.ultraComboPosition.ValueMember = "Position";
            // Assumes that the entry's Root is a ValveMethod; any other root type throws
            // InvalidCastException here.
            this.ultraComboPosition.DataSource = ((ValveMethod)entry.Root).PositionDescription;
            this.ultraComboPosition.DataBindings.Add(new Binding("Value", bindingSource, "Position",
                true, DataSourceUpdateMode.OnPropertyChanged));
            // Read-only binding: Enabled follows PositionSpecified and is never written back, so
            // the combo greys out while the entry has no explicit position.
            this.ultraComboPosition.DataBindings.Add(new Binding("Enabled", bindingSource, "PositionSpecified",
                true, DataSourceUpdateMode.Never));

            // Band 0 gains one column per property of the position items once DataSource is set;
            // this leaves only the name-and-description column visible and stretches it to the
            // combo's width.
            foreach (UltraGridColumn column in this.ultraComboPosition.DisplayLayout.Bands[0].Columns)
            {
                if (column.Key == "PositionNameAndDescription")
                {
                    column.Width = this.ultraComboPosition.Width;
                }
                else
                {
                    column.Hidden = true;
                }
            }
            this.ultraComboPosition.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing the bindings stops later changes on the entry from reaching controls
                // that are being disposed.
                this.ultraOptionSetSwitchMode.DataBindings.Clear();
                this.ultraComboPosition.DataBindings.Clear();
                // Drops the reference to the method's position list so that the combo no longer
                // holds it.
                this.ultraComboPosition.DataSource = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraGroupBoxPosition = new UltraGroupBox();
            this.ultraOptionSetSwitchMode = new UltraOptionSet();
            this.ultraComboPosition = new UltraCombo();
            this.helpProviderTTUI = new HelpProvider();
            this.ultraGroupBoxPosition.SuspendLayout();
            this.SuspendLayout();

            this.ultraOptionSetSwitchMode.Location = new System.Drawing.Point(8, 20);
            this.ultraOptionSetSwitchMode.Name = "ultraOptionSetSwitchMode";
            this.ultraOptionSetSwitchMode.Size = new System.Drawing.Size(250, 70);

            this.ultraComboPosition.Location = new System.Drawing.Point(28, 96);
            this.ultraComboPosition.Name = "ultraComboPosition";
            this.ultraComboPosition.Size = new System.Drawing.Size(230, 22);

            this.ultraGroupBoxPosition.Controls.Add(this.ultraOptionSetSwitchMode);
            this.ultraGroupBoxPosition.Controls.Add(this.ultraComboPosition);
            this.ultraGroupBoxPosition.Location = new System.Drawing.Point(4, 4);
            this.ultraGroupBoxPosition.Name = "ultraGroupBoxPosition";
            this.ultraGroupBoxPosition.Size = new System.Drawing.Size(270, 130);
            this.ultraGroupBoxPosition.Text = "Position";

            this.Controls.Add(this.ultraGroupBoxPosition);
            this.Name = "TTPosition";
            this.Size = new System.Drawing.Size(280, 140);
            this.ultraGroupBoxPosition.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
