/*
 * Time table editor for a solvent composition entry, with one percentage editor and unit label per
 * channel A to D. All four are bound to the entry through one binding source. Channel A is
 * read-only and is never written back. B, C and D are enabled only if the cluster configuration
 * holds enough pump modules.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    /// <summary>
    /// Time table editor of the prep pump cluster method: the percentages of the solvent channels of a change solvent composition entry.
    /// </summary>
    public class TTSolventComposition : ParameterEditorControl
    {
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelPercentA;
        private TallalorNumericEditor ultraNumericEditorPercentA;
        private UltraLabel ultraLabelPercentAUnit;
        private UltraLabel ultraLabelPercentB;
        private TallalorNumericEditor ultraNumericEditorPercentB;
        private UltraLabel ultraLabelPercentBUnit;
        private UltraLabel ultraLabelPercentC;
        private TallalorNumericEditor ultraNumericEditorPercentC;
        private UltraLabel ultraLabelPercentCUnit;
        private UltraLabel ultraLabelPercentD;
        private TallalorNumericEditor ultraNumericEditorPercentD;
        private UltraLabel ultraLabelPercentDUnit;

        /// <summary>
        /// The entry must be a MethodPart whose root configuration is a PrepPumpClusterConfig;
        /// otherwise the cast further down throws.
        /// </summary>
        public TTSolventComposition(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(timeTableUltraGrid)
        {
            InitializeComponent();

            // Each edit goes into the entry at once; mask and unit follow the entry.
            BindingSource bs = CreateBindingSource(entry);
            // Channel A takes the rest of the composition; only the other channels are edited.
            ultraNumericEditorPercentA.DataBindings.Add("Value", bs, "PercentA", true, DataSourceUpdateMode.Never);
            // Mask and unit of each channel are read from the entry and never written back.
            ultraNumericEditorPercentA.DataBindings.Add("MaskInput", bs, "PercentA_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentAUnit.DataBindings.Add("Text", bs, "PercentA_Unit", true, DataSourceUpdateMode.Never);
            // B, C and D write into the entry on each change.
            ultraNumericEditorPercentB.DataBindings.Add("Value", bs, "PercentB", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorPercentB.DataBindings.Add("MaskInput", bs, "PercentB_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentBUnit.DataBindings.Add("Text", bs, "PercentB_Unit", true, DataSourceUpdateMode.Never);
            ultraNumericEditorPercentC.DataBindings.Add("Value", bs, "PercentC", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorPercentC.DataBindings.Add("MaskInput", bs, "PercentC_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentCUnit.DataBindings.Add("Text", bs, "PercentC_Unit", true, DataSourceUpdateMode.Never);
            ultraNumericEditorPercentD.DataBindings.Add("Value", bs, "PercentD", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorPercentD.DataBindings.Add("MaskInput", bs, "PercentD_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentDUnit.DataBindings.Add("Text", bs, "PercentD_Unit", true, DataSourceUpdateMode.Never);

            // Only the channels of the configured pumps take a percentage.
            int channels = ((PrepPumpClusterConfig)((MethodPart)entry).Root.Configuration).PumpSubConfigs.NumberOfConfiguredModules;
            // Example: with 2 configured modules only B is enabled, and C and D stay disabled;
            // with 1 module all three are disabled.
            ultraNumericEditorPercentB.Enabled = channels > 1;
            ultraNumericEditorPercentC.Enabled = channels > 2;
            ultraNumericEditorPercentD.Enabled = channels > 3;
        }

        /// <summary>
        /// Layout comes from the resources of TTSolventComposition. Editor A is also marked
        /// ReadOnly here, on top of its binding never writing back.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TTSolventComposition));
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabelPercentA = new UltraLabel();
            this.ultraNumericEditorPercentA = new TallalorNumericEditor();
            this.ultraLabelPercentAUnit = new UltraLabel();
            this.ultraLabelPercentB = new UltraLabel();
            this.ultraNumericEditorPercentB = new TallalorNumericEditor();
            this.ultraLabelPercentBUnit = new UltraLabel();
            this.ultraLabelPercentC = new UltraLabel();
            this.ultraNumericEditorPercentC = new TallalorNumericEditor();
            this.ultraLabelPercentCUnit = new UltraLabel();
            this.ultraLabelPercentD = new UltraLabel();
            this.ultraNumericEditorPercentD = new TallalorNumericEditor();
            this.ultraLabelPercentDUnit = new UltraLabel();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentA);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorPercentA);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentAUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentB);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorPercentB);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentBUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentC);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorPercentC);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentCUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentD);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorPercentD);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentDUnit);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            resources.ApplyResources(this.ultraLabelPercentA, "ultraLabelPercentA");
            this.ultraLabelPercentA.Name = "ultraLabelPercentA";
            resources.ApplyResources(this.ultraNumericEditorPercentA, "ultraNumericEditorPercentA");
            this.ultraNumericEditorPercentA.Name = "ultraNumericEditorPercentA";
            this.ultraNumericEditorPercentA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercentA.PromptChar = ' ';
            this.ultraNumericEditorPercentA.ReadOnly = true;
            resources.ApplyResources(this.ultraLabelPercentAUnit, "ultraLabelPercentAUnit");
            this.ultraLabelPercentAUnit.Name = "ultraLabelPercentAUnit";
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            resources.ApplyResources(this.ultraNumericEditorPercentB, "ultraNumericEditorPercentB");
            this.ultraNumericEditorPercentB.Name = "ultraNumericEditorPercentB";
            this.ultraNumericEditorPercentB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercentB.PromptChar = ' ';
            resources.ApplyResources(this.ultraLabelPercentBUnit, "ultraLabelPercentBUnit");
            this.ultraLabelPercentBUnit.Name = "ultraLabelPercentBUnit";
            resources.ApplyResources(this.ultraLabelPercentC, "ultraLabelPercentC");
            this.ultraLabelPercentC.Name = "ultraLabelPercentC";
            resources.ApplyResources(this.ultraNumericEditorPercentC, "ultraNumericEditorPercentC");
            this.ultraNumericEditorPercentC.Name = "ultraNumericEditorPercentC";
            this.ultraNumericEditorPercentC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercentC.PromptChar = ' ';
            resources.ApplyResources(this.ultraLabelPercentCUnit, "ultraLabelPercentCUnit");
            this.ultraLabelPercentCUnit.Name = "ultraLabelPercentCUnit";
            resources.ApplyResources(this.ultraLabelPercentD, "ultraLabelPercentD");
            this.ultraLabelPercentD.Name = "ultraLabelPercentD";
            resources.ApplyResources(this.ultraNumericEditorPercentD, "ultraNumericEditorPercentD");
            this.ultraNumericEditorPercentD.Name = "ultraNumericEditorPercentD";
            this.ultraNumericEditorPercentD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercentD.PromptChar = ' ';
            resources.ApplyResources(this.ultraLabelPercentDUnit, "ultraLabelPercentDUnit");
            this.ultraLabelPercentDUnit.Name = "ultraLabelPercentDUnit";
            resources.ApplyResources(this, "$this");
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTSolventComposition";
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
