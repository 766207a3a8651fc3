/*
 * Time table editor for a change pressure entry. It binds a numeric editor to the entry's
 * HighPressureLimit and a label to its unit. Layout comes from resources.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    /// <summary>
    /// Time table editor of the prep pump cluster method: the upper pressure limit of a change pressure entry.
    /// </summary>
    public class TTHighPressureLimit : ParameterEditorControl
    {
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelHighPressureLimit;
        private TallalorNumericEditor ultraNumericEditorHighPressureLimit;
        private UltraLabel ultraLabelHighPressureLimitUnit;

        public TTHighPressureLimit(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            // The editor and label fields are null until this has run, so the bindings must follow
            // it.
            InitializeComponent();

            // Each edit goes into the entry at once; mask and unit follow the entry.
            BindingSource bs = CreateBindingSource(entry);
            // Edits are written into the entry on each change; the mask and the unit text are only
            // read.
            ultraNumericEditorHighPressureLimit.DataBindings.Add("Value", bs, "HighPressureLimit", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorHighPressureLimit.DataBindings.Add("MaskInput", bs, "HighPressureLimit_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelHighPressureLimitUnit.DataBindings.Add("Text", bs, "HighPressureLimit_Unit", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Layout and texts come from the resources of TTHighPressureLimit; the editor takes
        /// doubles.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TTHighPressureLimit));
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabelHighPressureLimit = new UltraLabel();
            this.ultraNumericEditorHighPressureLimit = new TallalorNumericEditor();
            this.ultraLabelHighPressureLimitUnit = new UltraLabel();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.ultraLabelHighPressureLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorHighPressureLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelHighPressureLimitUnit);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            resources.ApplyResources(this.ultraLabelHighPressureLimit, "ultraLabelHighPressureLimit");
            this.ultraLabelHighPressureLimit.Name = "ultraLabelHighPressureLimit";
            resources.ApplyResources(this.ultraNumericEditorHighPressureLimit, "ultraNumericEditorHighPressureLimit");
            this.ultraNumericEditorHighPressureLimit.Name = "ultraNumericEditorHighPressureLimit";
            this.ultraNumericEditorHighPressureLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorHighPressureLimit.PromptChar = ' ';
            resources.ApplyResources(this.ultraLabelHighPressureLimitUnit, "ultraLabelHighPressureLimitUnit");
            this.ultraLabelHighPressureLimitUnit.Name = "ultraLabelHighPressureLimitUnit";
            resources.ApplyResources(this, "$this");
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTHighPressureLimit";
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
