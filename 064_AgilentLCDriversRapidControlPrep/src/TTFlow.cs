/*
 * Time table editor for a flow change entry. It binds a numeric editor to the entry's flow and a
 * label to its unit, and passes the grid to the base class.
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
    /// Time table editor of the prep pump cluster method: the flow of a change flow entry.
    /// </summary>
    public class TTFlow : ParameterEditorControl
    {
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelFlow;
        private TallalorNumericEditor ultraNumericEditorFlow;
        private UltraLabel ultraLabelFlowUnit;

        public TTFlow(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            // Must run first, because the controls that get the bindings are created here.
            InitializeComponent();

            // Each edit goes into the entry at once; mask and unit follow the entry.
            BindingSource bs = CreateBindingSource(entry);
            ultraNumericEditorFlow.DataBindings.Add("Value", bs, "Flow", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorFlow.DataBindings.Add("MaskInput", bs, "Flow_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelFlowUnit.DataBindings.Add("Text", bs, "Flow_Unit", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Layout and texts come from the resources of TTFlow; the editor takes doubles.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TTFlow));
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabelFlow = new UltraLabel();
            this.ultraNumericEditorFlow = new TallalorNumericEditor();
            this.ultraLabelFlowUnit = new UltraLabel();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.ultraLabelFlow);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFlow);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelFlowUnit);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            resources.ApplyResources(this.ultraLabelFlow, "ultraLabelFlow");
            this.ultraLabelFlow.Name = "ultraLabelFlow";
            resources.ApplyResources(this.ultraNumericEditorFlow, "ultraNumericEditorFlow");
            this.ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            this.ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFlow.PromptChar = ' ';
            resources.ApplyResources(this.ultraLabelFlowUnit, "ultraLabelFlowUnit");
            this.ultraLabelFlowUnit.Name = "ultraLabelFlowUnit";
            resources.ApplyResources(this, "$this");
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTFlow";
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
