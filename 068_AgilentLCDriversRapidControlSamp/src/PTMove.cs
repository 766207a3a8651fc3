/*
 * A WinForms control edits one move pretreatment instruction through two text editors that show
 * the source and destination vial numbers of an InstructionMove. The constructor first builds the
 * controls and then picks a help page based on the sampler type. It then binds each editor to a
 * binding source over one of the instruction's vial objects, so edits go straight into that
 * object. Dispose frees the designer container before the base cleanup runs.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Infragistics.Win.UltraWinGrid;


namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// MoveInstructionList for step FromVial to vial ToVial
    /// </summary>
    public class PTMove : SamplerPTBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// These controls are created in InitializeComponent and stay null until it runs.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMove;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFrom;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTo;
        private System.Windows.Forms.HelpProvider helpProviderPTUI;
       
        /// <summary>
        /// Initializes a new instance of the PTMove class. Due to MVC pattern current control data binds to underlying business object (BO) and the 
        /// persistence is automatically handled by BO, Initialize a new instance of PTMove just initializes the UI component
        /// </summary>
        /// <param name="instruction">Underlying master object in MVC pattern</param>
        /// <param name="PretreatmentUltraGrid">The container control</param>
        public PTMove(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid) : base(instruction, PretreatmentUltraGrid)
        {
            // This must come first, because the help and binding steps below use the help provider
            // and the editors that it creates.
            InitializeComponent();
            // An ALS sampler gets its own help topic, and every other sampler gets the HiPALS
            // topic.
            if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
                InitializeHelp(helpProviderPTUI, "LC_ALS_Pretreatment_Move.htm");
            else
                InitializeHelp(helpProviderPTUI, "LC_HiPALS_Pretreatment_Move.htm");

            //databind the from and to vial control to BO
            BindingSource PTMoveFromBO = CreateBindingSource(((InstructionMove)instruction).FromVial);
            // The cast requires the instruction to be an InstructionMove. OnPropertyChanged writes
            // each edit to VialNumber as the value changes, rather than when focus leaves.
            this.ultraTextEditorFrom.DataBindings.Add("Value", PTMoveFromBO, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged);

            BindingSource PTMoveToBO = CreateBindingSource(((InstructionMove)instruction).ToVial);
            this.UltraTextEditorTo.DataBindings.Add("Value", PTMoveToBO, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are freed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTMove));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorFrom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorTo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelTo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMove = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditorFrom);
            this.ultraGroupBox1.Controls.Add(this.UltraTextEditorTo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelMove);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraTextEditorFrom
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFrom, resources.GetString("ultraTextEditorFrom.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraTextEditorFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFrom.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorFrom, "ultraTextEditorFrom");
            this.ultraTextEditorFrom.Name = "ultraTextEditorFrom";
            this.helpProviderPTUI.SetShowHelp(this.ultraTextEditorFrom, ((bool)(resources.GetObject("ultraTextEditorFrom.ShowHelp"))));
            // 
            // UltraTextEditorTo
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.UltraTextEditorTo, resources.GetString("UltraTextEditorTo.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.UltraTextEditorTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraTextEditorTo.HelpNavigator"))));
            resources.ApplyResources(this.UltraTextEditorTo, "UltraTextEditorTo");
            this.UltraTextEditorTo.Name = "UltraTextEditorTo";
            this.helpProviderPTUI.SetShowHelp(this.UltraTextEditorTo, ((bool)(resources.GetObject("UltraTextEditorTo.ShowHelp"))));
            // 
            // ultraLabelTo
            // 
            resources.ApplyResources(this.ultraLabelTo, "ultraLabelTo");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelTo, resources.GetString("ultraLabelTo.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelTo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTo.HelpNavigator"))));
            this.ultraLabelTo.Name = "ultraLabelTo";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelTo, ((bool)(resources.GetObject("ultraLabelTo.ShowHelp"))));
            // 
            // ultraLabelMove
            // 
            resources.ApplyResources(this.ultraLabelMove, "ultraLabelMove");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelMove, resources.GetString("ultraLabelMove.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelMove, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelMove.HelpNavigator"))));
            this.ultraLabelMove.Name = "ultraLabelMove";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelMove, ((bool)(resources.GetObject("ultraLabelMove.ShowHelp"))));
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
            this.Name = "PTMove";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
