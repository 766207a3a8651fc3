namespace Agilent.LCDrivers.RapidControl.Pump
{
    partial class FlowSensorSolventCalibrationDefinitionTypeDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowSensorSolventCalibrationDefinitionTypeDialog));
            this.ultraGroupBoxFSSC = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelFSSC = new System.Windows.Forms.TableLayoutPanel();
            this.ultraTextEditorDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelPercent0 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent50 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent60 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent70 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent80 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent90 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercent100 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPercent0 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent10 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent20 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent30 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent40 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent50 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent60 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent70 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent80 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent90 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraNumericEditorPercent100 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.bindingSourceFSSC = new System.Windows.Forms.BindingSource(this.components);
            this.errorProviderFSSC = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraGroupBoxContent = new Infragistics.Win.Misc.UltraGroupBox();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFSSC)).BeginInit();
            this.ultraGroupBoxFSSC.SuspendLayout();
            this.tableLayoutPanelFSSC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFSSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFSSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContent)).BeginInit();
            this.ultraGroupBoxContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxFSSC
            // 
            resources.ApplyResources(this.ultraGroupBoxFSSC, "ultraGroupBoxFSSC");
            this.ultraGroupBoxFSSC.Controls.Add(this.tableLayoutPanelFSSC);
            this.helpProvider.SetHelpKeyword(this.ultraGroupBoxFSSC, resources.GetString("ultraGroupBoxFSSC.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraGroupBoxFSSC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxFSSC.HelpNavigator"))));
            this.ultraGroupBoxFSSC.Name = "ultraGroupBoxFSSC";
            this.helpProvider.SetShowHelp(this.ultraGroupBoxFSSC, ((bool)(resources.GetObject("ultraGroupBoxFSSC.ShowHelp"))));
            // 
            // tableLayoutPanelFSSC
            // 
            resources.ApplyResources(this.tableLayoutPanelFSSC, "tableLayoutPanelFSSC");
            this.tableLayoutPanelFSSC.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraTextEditorDescription, 2, 1);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent0, 0, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent10, 1, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent20, 2, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent30, 3, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent40, 4, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent50, 5, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent60, 6, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent70, 7, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent80, 8, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent90, 9, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelPercent100, 10, 2);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent0, 0, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent10, 1, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent20, 2, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent30, 3, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent40, 4, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent50, 5, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent60, 6, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent70, 7, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent80, 8, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent90, 9, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraNumericEditorPercent100, 10, 3);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelName, 0, 0);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraTextEditorName, 2, 0);
            this.tableLayoutPanelFSSC.Controls.Add(this.ultraLabelDescription, 0, 1);
            this.tableLayoutPanelFSSC.Name = "tableLayoutPanelFSSC";
            // 
            // ultraTextEditorDescription
            // 
            this.tableLayoutPanelFSSC.SetColumnSpan(this.ultraTextEditorDescription, 9);
            this.helpProvider.SetHelpKeyword(this.ultraTextEditorDescription, resources.GetString("ultraTextEditorDescription.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraTextEditorDescription, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDescription.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorDescription, "ultraTextEditorDescription");
            this.ultraTextEditorDescription.MaxLength = 80;
            this.ultraTextEditorDescription.Name = "ultraTextEditorDescription";
            this.helpProvider.SetShowHelp(this.ultraTextEditorDescription, ((bool)(resources.GetObject("ultraTextEditorDescription.ShowHelp"))));
            this.ultraTextEditorDescription.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelPercent0
            // 
            resources.ApplyResources(this.ultraLabelPercent0, "ultraLabelPercent0");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent0, resources.GetString("ultraLabelPercent0.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent0, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent0.HelpNavigator"))));
            this.ultraLabelPercent0.Name = "ultraLabelPercent0";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent0, ((bool)(resources.GetObject("ultraLabelPercent0.ShowHelp"))));
            // 
            // ultraLabelPercent10
            // 
            resources.ApplyResources(this.ultraLabelPercent10, "ultraLabelPercent10");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent10, resources.GetString("ultraLabelPercent10.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent10.HelpNavigator"))));
            this.ultraLabelPercent10.Name = "ultraLabelPercent10";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent10, ((bool)(resources.GetObject("ultraLabelPercent10.ShowHelp"))));
            // 
            // ultraLabelPercent20
            // 
            resources.ApplyResources(this.ultraLabelPercent20, "ultraLabelPercent20");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent20, resources.GetString("ultraLabelPercent20.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent20, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent20.HelpNavigator"))));
            this.ultraLabelPercent20.Name = "ultraLabelPercent20";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent20, ((bool)(resources.GetObject("ultraLabelPercent20.ShowHelp"))));
            // 
            // ultraLabelPercent30
            // 
            resources.ApplyResources(this.ultraLabelPercent30, "ultraLabelPercent30");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent30, resources.GetString("ultraLabelPercent30.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent30, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent30.HelpNavigator"))));
            this.ultraLabelPercent30.Name = "ultraLabelPercent30";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent30, ((bool)(resources.GetObject("ultraLabelPercent30.ShowHelp"))));
            // 
            // ultraLabelPercent40
            // 
            resources.ApplyResources(this.ultraLabelPercent40, "ultraLabelPercent40");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent40, resources.GetString("ultraLabelPercent40.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent40, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent40.HelpNavigator"))));
            this.ultraLabelPercent40.Name = "ultraLabelPercent40";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent40, ((bool)(resources.GetObject("ultraLabelPercent40.ShowHelp"))));
            // 
            // ultraLabelPercent50
            // 
            resources.ApplyResources(this.ultraLabelPercent50, "ultraLabelPercent50");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent50, resources.GetString("ultraLabelPercent50.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent50, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent50.HelpNavigator"))));
            this.ultraLabelPercent50.Name = "ultraLabelPercent50";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent50, ((bool)(resources.GetObject("ultraLabelPercent50.ShowHelp"))));
            // 
            // ultraLabelPercent60
            // 
            resources.ApplyResources(this.ultraLabelPercent60, "ultraLabelPercent60");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent60, resources.GetString("ultraLabelPercent60.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent60, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent60.HelpNavigator"))));
            this.ultraLabelPercent60.Name = "ultraLabelPercent60";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent60, ((bool)(resources.GetObject("ultraLabelPercent60.ShowHelp"))));
            // 
            // ultraLabelPercent70
            // 
            resources.ApplyResources(this.ultraLabelPercent70, "ultraLabelPercent70");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent70, resources.GetString("ultraLabelPercent70.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent70, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent70.HelpNavigator"))));
            this.ultraLabelPercent70.Name = "ultraLabelPercent70";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent70, ((bool)(resources.GetObject("ultraLabelPercent70.ShowHelp"))));
            // 
            // ultraLabelPercent80
            // 
            resources.ApplyResources(this.ultraLabelPercent80, "ultraLabelPercent80");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent80, resources.GetString("ultraLabelPercent80.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent80, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent80.HelpNavigator"))));
            this.ultraLabelPercent80.Name = "ultraLabelPercent80";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent80, ((bool)(resources.GetObject("ultraLabelPercent80.ShowHelp"))));
            // 
            // ultraLabelPercent90
            // 
            resources.ApplyResources(this.ultraLabelPercent90, "ultraLabelPercent90");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent90, resources.GetString("ultraLabelPercent90.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent90, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent90.HelpNavigator"))));
            this.ultraLabelPercent90.Name = "ultraLabelPercent90";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent90, ((bool)(resources.GetObject("ultraLabelPercent90.ShowHelp"))));
            // 
            // ultraLabelPercent100
            // 
            resources.ApplyResources(this.ultraLabelPercent100, "ultraLabelPercent100");
            this.helpProvider.SetHelpKeyword(this.ultraLabelPercent100, resources.GetString("ultraLabelPercent100.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelPercent100, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercent100.HelpNavigator"))));
            this.ultraLabelPercent100.Name = "ultraLabelPercent100";
            this.helpProvider.SetShowHelp(this.ultraLabelPercent100, ((bool)(resources.GetObject("ultraLabelPercent100.ShowHelp"))));
            // 
            // ultraNumericEditorPercent0
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent0, "ultraNumericEditorPercent0");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent0, resources.GetString("ultraNumericEditorPercent0.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent0, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent0.HelpNavigator"))));
            this.ultraNumericEditorPercent0.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent0.Name = "ultraNumericEditorPercent0";
            this.ultraNumericEditorPercent0.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent0.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent0, ((bool)(resources.GetObject("ultraNumericEditorPercent0.ShowHelp"))));
            this.ultraNumericEditorPercent0.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent0.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent10
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent10, "ultraNumericEditorPercent10");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent10, resources.GetString("ultraNumericEditorPercent10.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent10.HelpNavigator"))));
            this.ultraNumericEditorPercent10.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent10.Name = "ultraNumericEditorPercent10";
            this.ultraNumericEditorPercent10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent10.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent10, ((bool)(resources.GetObject("ultraNumericEditorPercent10.ShowHelp"))));
            this.ultraNumericEditorPercent10.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent10.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent20
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent20, "ultraNumericEditorPercent20");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent20, resources.GetString("ultraNumericEditorPercent20.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent20, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent20.HelpNavigator"))));
            this.ultraNumericEditorPercent20.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent20.Name = "ultraNumericEditorPercent20";
            this.ultraNumericEditorPercent20.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent20.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent20, ((bool)(resources.GetObject("ultraNumericEditorPercent20.ShowHelp"))));
            this.ultraNumericEditorPercent20.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent20.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent30
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent30, "ultraNumericEditorPercent30");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent30, resources.GetString("ultraNumericEditorPercent30.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent30, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent30.HelpNavigator"))));
            this.ultraNumericEditorPercent30.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent30.Name = "ultraNumericEditorPercent30";
            this.ultraNumericEditorPercent30.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent30.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent30, ((bool)(resources.GetObject("ultraNumericEditorPercent30.ShowHelp"))));
            this.ultraNumericEditorPercent30.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent30.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent40
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent40, "ultraNumericEditorPercent40");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent40, resources.GetString("ultraNumericEditorPercent40.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent40, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent40.HelpNavigator"))));
            this.ultraNumericEditorPercent40.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent40.Name = "ultraNumericEditorPercent40";
            this.ultraNumericEditorPercent40.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent40.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent40, ((bool)(resources.GetObject("ultraNumericEditorPercent40.ShowHelp"))));
            this.ultraNumericEditorPercent40.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent40.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent50
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent50, "ultraNumericEditorPercent50");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent50, resources.GetString("ultraNumericEditorPercent50.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent50, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent50.HelpNavigator"))));
            this.ultraNumericEditorPercent50.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent50.Name = "ultraNumericEditorPercent50";
            this.ultraNumericEditorPercent50.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent50.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent50, ((bool)(resources.GetObject("ultraNumericEditorPercent50.ShowHelp"))));
            this.ultraNumericEditorPercent50.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent50.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent60
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent60, "ultraNumericEditorPercent60");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent60, resources.GetString("ultraNumericEditorPercent60.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent60, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent60.HelpNavigator"))));
            this.ultraNumericEditorPercent60.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent60.Name = "ultraNumericEditorPercent60";
            this.ultraNumericEditorPercent60.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent60.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent60, ((bool)(resources.GetObject("ultraNumericEditorPercent60.ShowHelp"))));
            this.ultraNumericEditorPercent60.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent60.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent70
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent70, "ultraNumericEditorPercent70");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent70, resources.GetString("ultraNumericEditorPercent70.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent70, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent70.HelpNavigator"))));
            this.ultraNumericEditorPercent70.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent70.Name = "ultraNumericEditorPercent70";
            this.ultraNumericEditorPercent70.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent70.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent70, ((bool)(resources.GetObject("ultraNumericEditorPercent70.ShowHelp"))));
            this.ultraNumericEditorPercent70.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent70.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent80
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent80, "ultraNumericEditorPercent80");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent80, resources.GetString("ultraNumericEditorPercent80.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent80, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent80.HelpNavigator"))));
            this.ultraNumericEditorPercent80.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent80.Name = "ultraNumericEditorPercent80";
            this.ultraNumericEditorPercent80.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent80.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent80, ((bool)(resources.GetObject("ultraNumericEditorPercent80.ShowHelp"))));
            this.ultraNumericEditorPercent80.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent80.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent90
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent90, "ultraNumericEditorPercent90");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent90, resources.GetString("ultraNumericEditorPercent90.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent90, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent90.HelpNavigator"))));
            this.ultraNumericEditorPercent90.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent90.Name = "ultraNumericEditorPercent90";
            this.ultraNumericEditorPercent90.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent90.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent90, ((bool)(resources.GetObject("ultraNumericEditorPercent90.ShowHelp"))));
            this.ultraNumericEditorPercent90.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent90.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPercent100
            // 
            resources.ApplyResources(this.ultraNumericEditorPercent100, "ultraNumericEditorPercent100");
            this.helpProvider.SetHelpKeyword(this.ultraNumericEditorPercent100, resources.GetString("ultraNumericEditorPercent100.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraNumericEditorPercent100, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPercent100.HelpNavigator"))));
            this.ultraNumericEditorPercent100.MaskInput = "{double:2.3}";
            this.ultraNumericEditorPercent100.Name = "ultraNumericEditorPercent100";
            this.ultraNumericEditorPercent100.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent100.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.ultraNumericEditorPercent100, ((bool)(resources.GetObject("ultraNumericEditorPercent100.ShowHelp"))));
            this.ultraNumericEditorPercent100.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ultraNumericEditorPercent100.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelName
            // 
            resources.ApplyResources(this.ultraLabelName, "ultraLabelName");
            this.tableLayoutPanelFSSC.SetColumnSpan(this.ultraLabelName, 2);
            this.helpProvider.SetHelpKeyword(this.ultraLabelName, resources.GetString("ultraLabelName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelName.HelpNavigator"))));
            this.ultraLabelName.Name = "ultraLabelName";
            this.helpProvider.SetShowHelp(this.ultraLabelName, ((bool)(resources.GetObject("ultraLabelName.ShowHelp"))));
            // 
            // ultraTextEditorName
            // 
            this.tableLayoutPanelFSSC.SetColumnSpan(this.ultraTextEditorName, 9);
            this.helpProvider.SetHelpKeyword(this.ultraTextEditorName, resources.GetString("ultraTextEditorName.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraTextEditorName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorName.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorName, "ultraTextEditorName");
            this.ultraTextEditorName.MaxLength = 20;
            this.ultraTextEditorName.Name = "ultraTextEditorName";
            this.helpProvider.SetShowHelp(this.ultraTextEditorName, ((bool)(resources.GetObject("ultraTextEditorName.ShowHelp"))));
            this.ultraTextEditorName.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelDescription
            // 
            resources.ApplyResources(this.ultraLabelDescription, "ultraLabelDescription");
            this.tableLayoutPanelFSSC.SetColumnSpan(this.ultraLabelDescription, 2);
            this.helpProvider.SetHelpKeyword(this.ultraLabelDescription, resources.GetString("ultraLabelDescription.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraLabelDescription, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDescription.HelpNavigator"))));
            this.ultraLabelDescription.Name = "ultraLabelDescription";
            this.helpProvider.SetShowHelp(this.ultraLabelDescription, ((bool)(resources.GetObject("ultraLabelDescription.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Name = "ultraButtonOK";
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // errorProviderFSSC
            // 
            this.errorProviderFSSC.ContainerControl = this;
            this.errorProviderFSSC.DataSource = this.bindingSourceFSSC;
            // 
            // ultraGroupBoxContent
            // 
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBoxContent.Controls.Add(this.ultraGroupBoxFSSC);
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBoxContent.Controls.Add(this.ultraButtonCancel);
            resources.ApplyResources(this.ultraGroupBoxContent, "ultraGroupBoxContent");
            this.ultraGroupBoxContent.Name = "ultraGroupBoxContent";
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // FlowSensorSolventCalibrationDefinitionTypeDialog
            // 
            this.AcceptButton = this.ultraButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.Controls.Add(this.ultraGroupBoxContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "FlowSensorSolventCalibrationDefinitionTypeDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlowSensorSolventCalibrationDefinitionTypeDialog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFSSC)).EndInit();
            this.ultraGroupBoxFSSC.ResumeLayout(false);
            this.tableLayoutPanelFSSC.ResumeLayout(false);
            this.tableLayoutPanelFSSC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFSSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFSSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContent)).EndInit();
            this.ultraGroupBoxContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFSSC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFSSC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent80;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent0;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent10;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent20;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent30;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent40;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent50;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent60;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent70;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent90;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercent100;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent0;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent20;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent30;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent40;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent50;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent60;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent70;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent80;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent90;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorPercent100;
        private Infragistics.Win.Misc.UltraLabel ultraLabelName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDescription;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.BindingSource bindingSourceFSSC;
        private System.Windows.Forms.ErrorProvider errorProviderFSSC;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxContent;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
