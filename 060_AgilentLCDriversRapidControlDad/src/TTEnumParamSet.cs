/*
 * Subclasses supply the help page, caption, value list and entry property through the protected
 * constructor, which wires them into the designer-built controls.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    /// <summary>
    /// Time table editor of an entry whose parameter is one value of a list: a combo bound to the
    /// entry's property, offering the list's display texts.
    /// </summary>
    public class TTEnumParamSet : DadTTBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each item of values must expose DisplayText and Value members, because the combo reads
        /// them by these names.
        /// </summary>
        protected TTEnumParamSet(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid, string helpPage, string caption, object values, string property)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, helpPage);

            BindingSource BS = CreateBindingSource(entry);

            ultraLabelValue.Text = caption;
            ultraCombo1.DataSource = values;
            ultraCombo1.DisplayMember = "DisplayText";
            ultraCombo1.ValueMember = "Value";
            // Writes back on every change of the combo's value, so the entry updates without the
            // user leaving the control; the true argument enables formatting.
            ultraCombo1.DataBindings.Add("Value", BS, property, true, DataSourceUpdateMode.OnPropertyChanged);
            // Assumes the list yields at least two columns. The first is shown at the combo's full
            // width and the second is hidden, and with headers turned off the drop-down shows a
            // single text column.
            ultraCombo1.DisplayLayout.Bands[0].Columns[0].Width = ultraCombo1.Width;
            ultraCombo1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraCombo1.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTEnumParamSet));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelValue);
            this.ultraGroupBox1.Controls.Add(this.ultraCombo1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraLabelValue
            // 
            resources.ApplyResources(this.ultraLabelValue, "ultraLabelValue");
            this.ultraLabelValue.Name = "ultraLabelValue";
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraCombo1, "ultraCombo1");
            this.ultraCombo1.Name = "ultraCombo1";
            // 
            // TTEnumParamSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTEnumParamSet";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValue;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
    }
}
