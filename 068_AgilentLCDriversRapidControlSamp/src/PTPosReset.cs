/*
 * A pretreatment editor panel, built on SamplerPTBase from an instruction and a grid, that holds
 * four check editors and a label inside one group box. The constructor first runs
 * InitializeComponent, which creates the controls and loads their text, layout and per-control
 * help settings from this class's resources. It then points the help provider at its topic page.
 * No data binding is set up for the check editors here.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// PlusControlType InstrPTPosReset
    /// </summary>
    public class PTPosReset : SamplerPTBase
    {
        /// <summary>
        /// constructor ot the pret type
        /// </summary>
        /// <param name="instruction"></param>
        /// <param name="PretreatmentUltraGrid"></param>
        public PTPosReset(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid)
            :base(instruction, PretreatmentUltraGrid)
        {
            // This call must come before InitializeHelp, because helpProviderPTUI is only created
            // inside InitializeComponent.
            InitializeComponent();

            // Set up help
            InitializeHelp(this.helpProviderPTUI, "LC_Samplers_Pretreatment_PosReset.htm");
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true; on the finalizer path
            // only the base cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTPosReset));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorColumn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorRow = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorPlate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorTray = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelPosReset = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorColumn);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorRow);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorPlate);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorTray);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPosReset);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraCheckEditorColumn
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraCheckEditorColumn, resources.GetString("ultraCheckEditorColumn.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraCheckEditorColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorColumn.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorColumn, "ultraCheckEditorColumn");
            this.ultraCheckEditorColumn.Name = "ultraCheckEditorColumn";
            this.helpProviderPTUI.SetShowHelp(this.ultraCheckEditorColumn, ((bool)(resources.GetObject("ultraCheckEditorColumn.ShowHelp"))));
            // 
            // ultraCheckEditorRow
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraCheckEditorRow, resources.GetString("ultraCheckEditorRow.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraCheckEditorRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorRow.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorRow, "ultraCheckEditorRow");
            this.ultraCheckEditorRow.Name = "ultraCheckEditorRow";
            this.helpProviderPTUI.SetShowHelp(this.ultraCheckEditorRow, ((bool)(resources.GetObject("ultraCheckEditorRow.ShowHelp"))));
            // 
            // ultraCheckEditorPlate
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraCheckEditorPlate, resources.GetString("ultraCheckEditorPlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraCheckEditorPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorPlate.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorPlate, "ultraCheckEditorPlate");
            this.ultraCheckEditorPlate.Name = "ultraCheckEditorPlate";
            this.helpProviderPTUI.SetShowHelp(this.ultraCheckEditorPlate, ((bool)(resources.GetObject("ultraCheckEditorPlate.ShowHelp"))));
            // 
            // ultraCheckEditorTray
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraCheckEditorTray, resources.GetString("ultraCheckEditorTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraCheckEditorTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorTray.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorTray, "ultraCheckEditorTray");
            this.ultraCheckEditorTray.Name = "ultraCheckEditorTray";
            this.helpProviderPTUI.SetShowHelp(this.ultraCheckEditorTray, ((bool)(resources.GetObject("ultraCheckEditorTray.ShowHelp"))));
            // 
            // ultraLabelPosReset
            // 
            resources.ApplyResources(this.ultraLabelPosReset, "ultraLabelPosReset");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelPosReset, resources.GetString("ultraLabelPosReset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelPosReset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPosReset.HelpNavigator"))));
            this.ultraLabelPosReset.Name = "ultraLabelPosReset";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelPosReset, ((bool)(resources.GetObject("ultraLabelPosReset.ShowHelp"))));
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTPosReset";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPosReset;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorColumn;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorRow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorPlate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorTray;
        /// <summary>
        /// The same provider carries the per-control help keywords and navigators read from
        /// resources, as well as the page set by InitializeHelp.
        /// </summary>
        private HelpProvider helpProviderPTUI;
    }
}
