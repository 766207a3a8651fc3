using System;

using Infragistics.Win.UltraWinEditors;
using UIControl = Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    partial class WellplateEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Forms Designer generated code - Section: Constructor

        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWellplate;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVolume;
        private UIControl.TallalorNumericEditor ultraNumericEditorVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWellDepth;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWellXSize;
        private UltraCheckEditor ultraCheckEditorSquare;
        private UIControl.TallalorNumericEditor ultraNumericEditorBottomSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWellYSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBottomSize;
        private UIControl.TallalorNumericEditor ultraNumericEditorWellYSize;
        private UIControl.TallalorNumericEditor ultraNumericEditorWellDepth;
        private UIControl.TallalorNumericEditor ultraNumericEditorWellXSize;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPlateLength;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPlateWidth;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPlateHeight;
        private UIControl.TallalorNumericEditor ultraNumericEditorPlateLength;
        private UltraCheckEditor ultraCheckEditorIsWellplate;
        private UIControl.TallalorNumericEditor ultraNumericEditorPlateWidth;
        private UIControl.TallalorNumericEditor ultraNumericEditorPlateHeight;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabelColumns;
        private UIControl.TallalorNumericEditor ultraNumericEditorColumns;
        private Infragistics.Win.Misc.UltraLabel ultraLabelColumnDistance;
        private UIControl.TallalorNumericEditor ultraNumericEditorColumnDistance;
        private Infragistics.Win.Misc.UltraLabel ultraLabelColumnOffset;
        private UIControl.TallalorNumericEditor ultraNumericEditorColumnOffset;
        private Infragistics.Win.Misc.UltraLabel ultraLabelColumnShift;
        private UIControl.TallalorNumericEditor ultraNumericEditorColumnShift;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRows;
        private UIControl.TallalorNumericEditor ultraNumericEditorRows;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRowDistance;
        private UIControl.TallalorNumericEditor ultraNumericEditorRowDistance;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRowOffset;
        private UIControl.TallalorNumericEditor ultraNumericEditorRowOffset;
        private UltraTextEditor ultraTextEditorName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelName;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.HelpProvider helpProviderWellplateEditUI;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboOrigin;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOrigin;

        #endregion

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

        #region Windows Forms Designer generated code - Section: InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WellplateEdit));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton7 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton20 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton21 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton22 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton24 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton25 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton26 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton27 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton28 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton29 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton30 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxWellplate = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorVolume = new UIControl.TallalorNumericEditor();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabelWellDepth = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWellXSize = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorSquare = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraNumericEditorBottomSize = new UIControl.TallalorNumericEditor();
            this.ultraLabelWellYSize = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelBottomSize = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWellYSize = new UIControl.TallalorNumericEditor();
            this.ultraNumericEditorWellDepth = new UIControl.TallalorNumericEditor();
            this.ultraNumericEditorWellXSize = new UIControl.TallalorNumericEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPlateLength = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPlateWidth = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelOrigin = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPlateHeight = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPlateLength = new UIControl.TallalorNumericEditor();
            this.ultraCheckEditorIsWellplate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraNumericEditorPlateWidth = new UIControl.TallalorNumericEditor();
            this.ultraNumericEditorPlateHeight = new UIControl.TallalorNumericEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelColumns = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorColumns = new UIControl.TallalorNumericEditor();
            this.ultraLabelColumnDistance = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorColumnDistance = new UIControl.TallalorNumericEditor();
            this.ultraLabelColumnOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorColumnOffset = new UIControl.TallalorNumericEditor();
            this.ultraLabelColumnShift = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorColumnShift = new UIControl.TallalorNumericEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelRows = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRows = new UIControl.TallalorNumericEditor();
            this.ultraLabelRowDistance = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRowDistance = new UIControl.TallalorNumericEditor();
            this.ultraLabelRowOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRowOffset = new UIControl.TallalorNumericEditor();
            this.ultraTextEditorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.helpProviderWellplateEditUI = new System.Windows.Forms.HelpProvider();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraComboOrigin = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplate)).BeginInit();
            this.ultraGroupBoxWellplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBottomSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWellYSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWellDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWellXSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlateLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlateWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlateHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumnDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumnOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumnShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRowDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRowOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboOrigin)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraButtonCancel, ((string)(resources.GetObject("ultraButtonCancel.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraButtonOk, ((string)(resources.GetObject("ultraButtonOk.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraGroupBoxWellplate
            // 
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraTextEditorName);
            this.ultraGroupBoxWellplate.Controls.Add(this.ultraLabelName);
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraGroupBoxWellplate, ((string)(resources.GetObject("ultraGroupBoxWellplate.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraGroupBoxWellplate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWellplate.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxWellplate, "ultraGroupBoxWellplate");
            this.ultraGroupBoxWellplate.Name = "ultraGroupBoxWellplate";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraGroupBoxWellplate, ((bool)(resources.GetObject("ultraGroupBoxWellplate.ShowHelp"))));
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox4.Controls.Add(this.ultraLabelVolume);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditorVolume);
            this.ultraGroupBox4.Controls.Add(this.ultraLabelWellDepth);
            this.ultraGroupBox4.Controls.Add(this.ultraLabelWellXSize);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditorSquare);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditorBottomSize);
            this.ultraGroupBox4.Controls.Add(this.ultraLabelWellYSize);
            this.ultraGroupBox4.Controls.Add(this.ultraLabelBottomSize);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditorWellYSize);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditorWellDepth);
            this.ultraGroupBox4.Controls.Add(this.ultraNumericEditorWellXSize);
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraGroupBox4, ((string)(resources.GetObject("ultraGroupBox4.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraGroupBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox4.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBox4, "ultraGroupBox4");
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraGroupBox4, ((bool)(resources.GetObject("ultraGroupBox4.ShowHelp"))));
            // 
            // ultraLabel13
            // 
            resources.ApplyResources(this.ultraLabel13, "ultraLabel13");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel13, ((string)(resources.GetObject("ultraLabel13.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel13, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel13.HelpNavigator"))));
            this.ultraLabel13.Name = "ultraLabel13";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel13, ((bool)(resources.GetObject("ultraLabel13.ShowHelp"))));
            // 
            // ultraLabel12
            // 
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel12, ((string)(resources.GetObject("ultraLabel12.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel12.HelpNavigator"))));
            this.ultraLabel12.Name = "ultraLabel12";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel12, ((bool)(resources.GetObject("ultraLabel12.ShowHelp"))));
            // 
            // ultraLabel11
            // 
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel11, ((string)(resources.GetObject("ultraLabel11.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel11.HelpNavigator"))));
            this.ultraLabel11.Name = "ultraLabel11";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel11, ((bool)(resources.GetObject("ultraLabel11.ShowHelp"))));
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel10, ((string)(resources.GetObject("ultraLabel10.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel10.HelpNavigator"))));
            this.ultraLabel10.Name = "ultraLabel10";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel10, ((bool)(resources.GetObject("ultraLabel10.ShowHelp"))));
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel9, ((string)(resources.GetObject("ultraLabel9.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel9.HelpNavigator"))));
            this.ultraLabel9.Name = "ultraLabel9";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel9, ((bool)(resources.GetObject("ultraLabel9.ShowHelp"))));
            // 
            // ultraLabelVolume
            // 
            // 
            // ultraLabelVolume.Appearance
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelVolume.Appearance = appearance1;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelVolume, ((string)(resources.GetObject("ultraLabelVolume.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVolume.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelVolume, "ultraLabelVolume");
            this.ultraLabelVolume.Name = "ultraLabelVolume";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelVolume, ((bool)(resources.GetObject("ultraLabelVolume.ShowHelp"))));
            // 
            // ultraNumericEditorVolume
            // 
            this.ultraNumericEditorVolume.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorVolume.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Volume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorVolume, ((string)(resources.GetObject("ultraNumericEditorVolume.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorVolume.HelpNavigator"))));
            this.ultraNumericEditorVolume.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorVolume, "ultraNumericEditorVolume");
            this.ultraNumericEditorVolume.MaskInput = "{double:7.2}";
            this.ultraNumericEditorVolume.Name = "ultraNumericEditorVolume";
            this.ultraNumericEditorVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorVolume.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorVolume, ((bool)(resources.GetObject("ultraNumericEditorVolume.ShowHelp"))));
            this.ultraNumericEditorVolume.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Agilent.LCDrivers.LCBaseBO.TrayWellPlateDefinitionType);
            // 
            // ultraLabelWellDepth
            // 
            // 
            // ultraLabelWellDepth.Appearance
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelWellDepth.Appearance = appearance2;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelWellDepth, ((string)(resources.GetObject("ultraLabelWellDepth.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelWellDepth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWellDepth.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelWellDepth, "ultraLabelWellDepth");
            this.ultraLabelWellDepth.Name = "ultraLabelWellDepth";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelWellDepth, ((bool)(resources.GetObject("ultraLabelWellDepth.ShowHelp"))));
            // 
            // ultraLabelWellXSize
            // 
            // 
            // ultraLabelWellXSize.Appearance
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelWellXSize.Appearance = appearance3;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelWellXSize, ((string)(resources.GetObject("ultraLabelWellXSize.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelWellXSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWellXSize.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelWellXSize, "ultraLabelWellXSize");
            this.ultraLabelWellXSize.Name = "ultraLabelWellXSize";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelWellXSize, ((bool)(resources.GetObject("ultraLabelWellXSize.ShowHelp"))));
            // 
            // ultraCheckEditorSquare
            // 
            this.ultraCheckEditorSquare.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.bindingSource1, "IsSquare", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraCheckEditorSquare, ((string)(resources.GetObject("ultraCheckEditorSquare.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraCheckEditorSquare, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSquare.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSquare, "ultraCheckEditorSquare");
            this.ultraCheckEditorSquare.Name = "ultraCheckEditorSquare";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraCheckEditorSquare, ((bool)(resources.GetObject("ultraCheckEditorSquare.ShowHelp"))));
            this.ultraCheckEditorSquare.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorBottomSize
            // 
            this.ultraNumericEditorBottomSize.ButtonsRight.Add(spinEditorButton4);
            this.ultraNumericEditorBottomSize.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "BottomSizeFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorBottomSize, ((string)(resources.GetObject("ultraNumericEditorBottomSize.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorBottomSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorBottomSize.HelpNavigator"))));
            this.ultraNumericEditorBottomSize.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorBottomSize, "ultraNumericEditorBottomSize");
            this.ultraNumericEditorBottomSize.MaskInput = "{double:1.6}";
            this.ultraNumericEditorBottomSize.Name = "ultraNumericEditorBottomSize";
            this.ultraNumericEditorBottomSize.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorBottomSize.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorBottomSize, ((bool)(resources.GetObject("ultraNumericEditorBottomSize.ShowHelp"))));
            this.ultraNumericEditorBottomSize.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelWellYSize
            // 
            // 
            // ultraLabelWellYSize.Appearance
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelWellYSize.Appearance = appearance4;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelWellYSize, ((string)(resources.GetObject("ultraLabelWellYSize.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelWellYSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWellYSize.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelWellYSize, "ultraLabelWellYSize");
            this.ultraLabelWellYSize.Name = "ultraLabelWellYSize";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelWellYSize, ((bool)(resources.GetObject("ultraLabelWellYSize.ShowHelp"))));
            // 
            // ultraLabelBottomSize
            // 
            // 
            // ultraLabelBottomSize.Appearance
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelBottomSize.Appearance = appearance5;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelBottomSize, ((string)(resources.GetObject("ultraLabelBottomSize.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelBottomSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelBottomSize.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelBottomSize, "ultraLabelBottomSize");
            this.ultraLabelBottomSize.Name = "ultraLabelBottomSize";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelBottomSize, ((bool)(resources.GetObject("ultraLabelBottomSize.ShowHelp"))));
            // 
            // ultraNumericEditorWellYSize
            // 
            this.ultraNumericEditorWellYSize.ButtonsRight.Add(spinEditorButton7);
            this.ultraNumericEditorWellYSize.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "YSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorWellYSize, ((string)(resources.GetObject("ultraNumericEditorWellYSize.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorWellYSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWellYSize.HelpNavigator"))));
            this.ultraNumericEditorWellYSize.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorWellYSize, "ultraNumericEditorWellYSize");
            this.ultraNumericEditorWellYSize.MaskInput = "{double:3.2}";
            this.ultraNumericEditorWellYSize.Name = "ultraNumericEditorWellYSize";
            this.ultraNumericEditorWellYSize.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWellYSize.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorWellYSize, ((bool)(resources.GetObject("ultraNumericEditorWellYSize.ShowHelp"))));
            this.ultraNumericEditorWellYSize.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorWellDepth
            // 
            this.ultraNumericEditorWellDepth.ButtonsRight.Add(spinEditorButton2);
            this.ultraNumericEditorWellDepth.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Depth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorWellDepth, ((string)(resources.GetObject("ultraNumericEditorWellDepth.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorWellDepth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWellDepth.HelpNavigator"))));
            this.ultraNumericEditorWellDepth.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorWellDepth, "ultraNumericEditorWellDepth");
            this.ultraNumericEditorWellDepth.MaskInput = "{double:2.2}";
            this.ultraNumericEditorWellDepth.Name = "ultraNumericEditorWellDepth";
            this.ultraNumericEditorWellDepth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWellDepth.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorWellDepth, ((bool)(resources.GetObject("ultraNumericEditorWellDepth.ShowHelp"))));
            this.ultraNumericEditorWellDepth.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorWellXSize
            // 
            this.ultraNumericEditorWellXSize.ButtonsRight.Add(spinEditorButton5);
            this.ultraNumericEditorWellXSize.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "XSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorWellXSize, ((string)(resources.GetObject("ultraNumericEditorWellXSize.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorWellXSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWellXSize.HelpNavigator"))));
            this.ultraNumericEditorWellXSize.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorWellXSize, "ultraNumericEditorWellXSize");
            this.ultraNumericEditorWellXSize.MaskInput = "{double:3.2}";
            this.ultraNumericEditorWellXSize.Name = "ultraNumericEditorWellXSize";
            this.ultraNumericEditorWellXSize.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWellXSize.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorWellXSize, ((bool)(resources.GetObject("ultraNumericEditorWellXSize.ShowHelp"))));
            this.ultraNumericEditorWellXSize.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraComboOrigin);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabelPlateLength);
            this.ultraGroupBox3.Controls.Add(this.ultraLabelPlateWidth);
            this.ultraGroupBox3.Controls.Add(this.ultraLabelOrigin);
            this.ultraGroupBox3.Controls.Add(this.ultraLabelPlateHeight);
            this.ultraGroupBox3.Controls.Add(this.ultraNumericEditorPlateLength);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditorIsWellplate);
            this.ultraGroupBox3.Controls.Add(this.ultraNumericEditorPlateWidth);
            this.ultraGroupBox3.Controls.Add(this.ultraNumericEditorPlateHeight);
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraGroupBox3, ((string)(resources.GetObject("ultraGroupBox3.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraGroupBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox3.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraGroupBox3, ((bool)(resources.GetObject("ultraGroupBox3.ShowHelp"))));
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel8, ((string)(resources.GetObject("ultraLabel8.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel8.HelpNavigator"))));
            this.ultraLabel8.Name = "ultraLabel8";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel8, ((bool)(resources.GetObject("ultraLabel8.ShowHelp"))));
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel7, ((string)(resources.GetObject("ultraLabel7.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel7.HelpNavigator"))));
            this.ultraLabel7.Name = "ultraLabel7";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel7, ((bool)(resources.GetObject("ultraLabel7.ShowHelp"))));
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel6, ((string)(resources.GetObject("ultraLabel6.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel6.HelpNavigator"))));
            this.ultraLabel6.Name = "ultraLabel6";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel6, ((bool)(resources.GetObject("ultraLabel6.ShowHelp"))));
            // 
            // ultraLabelPlateLength
            // 
            // 
            // ultraLabelPlateLength.Appearance
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.ultraLabelPlateLength.Appearance = appearance19;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelPlateLength, ((string)(resources.GetObject("ultraLabelPlateLength.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelPlateLength, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPlateLength.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPlateLength, "ultraLabelPlateLength");
            this.ultraLabelPlateLength.Name = "ultraLabelPlateLength";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelPlateLength, ((bool)(resources.GetObject("ultraLabelPlateLength.ShowHelp"))));
            // 
            // ultraLabelPlateWidth
            // 
            // 
            // ultraLabelPlateWidth.Appearance
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.ultraLabelPlateWidth.Appearance = appearance20;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelPlateWidth, ((string)(resources.GetObject("ultraLabelPlateWidth.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelPlateWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPlateWidth.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPlateWidth, "ultraLabelPlateWidth");
            this.ultraLabelPlateWidth.Name = "ultraLabelPlateWidth";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelPlateWidth, ((bool)(resources.GetObject("ultraLabelPlateWidth.ShowHelp"))));
            // 
            // ultraLabelPlateHeight
            // 
            // 
            // ultraLabelPlateHeight.Appearance
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.ultraLabelPlateHeight.Appearance = appearance22;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelPlateHeight, ((string)(resources.GetObject("ultraLabelPlateHeight.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelPlateHeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPlateHeight.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPlateHeight, "ultraLabelPlateHeight");
            this.ultraLabelPlateHeight.Name = "ultraLabelPlateHeight";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelPlateHeight, ((bool)(resources.GetObject("ultraLabelPlateHeight.ShowHelp"))));
            // 
            // ultraNumericEditorPlateLength
            // 
            this.ultraNumericEditorPlateLength.ButtonsRight.Add(spinEditorButton20);
            this.ultraNumericEditorPlateLength.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "YWidth", true));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorPlateLength, ((string)(resources.GetObject("ultraNumericEditorPlateLength.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorPlateLength, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPlateLength.HelpNavigator"))));
            this.ultraNumericEditorPlateLength.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorPlateLength, "ultraNumericEditorPlateLength");
            this.ultraNumericEditorPlateLength.MaskInput = "{double:3.2}";
            this.ultraNumericEditorPlateLength.Name = "ultraNumericEditorPlateLength";
            this.ultraNumericEditorPlateLength.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPlateLength.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorPlateLength, ((bool)(resources.GetObject("ultraNumericEditorPlateLength.ShowHelp"))));
            this.ultraNumericEditorPlateLength.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraCheckEditorIsWellplate
            // 
            this.ultraCheckEditorIsWellplate.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.bindingSource1, "IsSealedUnit", true));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraCheckEditorIsWellplate, ((string)(resources.GetObject("ultraCheckEditorIsWellplate.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraCheckEditorIsWellplate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorIsWellplate.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorIsWellplate, "ultraCheckEditorIsWellplate");
            this.ultraCheckEditorIsWellplate.Name = "ultraCheckEditorIsWellplate";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraCheckEditorIsWellplate, ((bool)(resources.GetObject("ultraCheckEditorIsWellplate.ShowHelp"))));
            this.ultraCheckEditorIsWellplate.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPlateWidth
            // 
            this.ultraNumericEditorPlateWidth.ButtonsRight.Add(spinEditorButton21);
            this.ultraNumericEditorPlateWidth.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "XWidth", true));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorPlateWidth, ((string)(resources.GetObject("ultraNumericEditorPlateWidth.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorPlateWidth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPlateWidth.HelpNavigator"))));
            this.ultraNumericEditorPlateWidth.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorPlateWidth, "ultraNumericEditorPlateWidth");
            this.ultraNumericEditorPlateWidth.MaskInput = "{double:3.2}";
            this.ultraNumericEditorPlateWidth.Name = "ultraNumericEditorPlateWidth";
            this.ultraNumericEditorPlateWidth.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPlateWidth.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorPlateWidth, ((bool)(resources.GetObject("ultraNumericEditorPlateWidth.ShowHelp"))));
            this.ultraNumericEditorPlateWidth.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraNumericEditorPlateHeight
            // 
            this.ultraNumericEditorPlateHeight.ButtonsRight.Add(spinEditorButton22);
            this.ultraNumericEditorPlateHeight.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Height", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorPlateHeight, ((string)(resources.GetObject("ultraNumericEditorPlateHeight.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorPlateHeight, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPlateHeight.HelpNavigator"))));
            this.ultraNumericEditorPlateHeight.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorPlateHeight, "ultraNumericEditorPlateHeight");
            this.ultraNumericEditorPlateHeight.MaskInput = "{double:3.2}";
            this.ultraNumericEditorPlateHeight.Name = "ultraNumericEditorPlateHeight";
            this.ultraNumericEditorPlateHeight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPlateHeight.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorPlateHeight, ((bool)(resources.GetObject("ultraNumericEditorPlateHeight.ShowHelp"))));
            this.ultraNumericEditorPlateHeight.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelColumns);
            this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorColumns);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelColumnDistance);
            this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorColumnDistance);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelColumnOffset);
            this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorColumnOffset);
            this.ultraGroupBox2.Controls.Add(this.ultraLabelColumnShift);
            this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorColumnShift);
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraGroupBox2, ((string)(resources.GetObject("ultraGroupBox2.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel5, ((string)(resources.GetObject("ultraLabel5.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel4, ((string)(resources.GetObject("ultraLabel4.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel4.HelpNavigator"))));
            this.ultraLabel4.Name = "ultraLabel4";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel4, ((bool)(resources.GetObject("ultraLabel4.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel3, ((string)(resources.GetObject("ultraLabel3.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabelColumns
            // 
            // 
            // ultraLabelColumns.Appearance
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.ultraLabelColumns.Appearance = appearance23;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelColumns, ((string)(resources.GetObject("ultraLabelColumns.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelColumns, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelColumns.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelColumns, "ultraLabelColumns");
            this.ultraLabelColumns.Name = "ultraLabelColumns";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelColumns, ((bool)(resources.GetObject("ultraLabelColumns.ShowHelp"))));
            // 
            // ultraNumericEditorColumns
            // 
            this.ultraNumericEditorColumns.ButtonsRight.Add(spinEditorButton24);
            this.ultraNumericEditorColumns.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "NumCols", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorColumns, ((string)(resources.GetObject("ultraNumericEditorColumns.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorColumns, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorColumns.HelpNavigator"))));
            this.ultraNumericEditorColumns.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorColumns, "ultraNumericEditorColumns");
            this.ultraNumericEditorColumns.MaskInput = "nn";
            this.ultraNumericEditorColumns.Name = "ultraNumericEditorColumns";
            this.ultraNumericEditorColumns.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorColumns, ((bool)(resources.GetObject("ultraNumericEditorColumns.ShowHelp"))));
            this.ultraNumericEditorColumns.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelColumnDistance
            // 
            // 
            // ultraLabelColumnDistance.Appearance
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraLabelColumnDistance.Appearance = appearance24;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelColumnDistance, ((string)(resources.GetObject("ultraLabelColumnDistance.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelColumnDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelColumnDistance.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelColumnDistance, "ultraLabelColumnDistance");
            this.ultraLabelColumnDistance.Name = "ultraLabelColumnDistance";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelColumnDistance, ((bool)(resources.GetObject("ultraLabelColumnDistance.ShowHelp"))));
            // 
            // ultraNumericEditorColumnDistance
            // 
            this.ultraNumericEditorColumnDistance.ButtonsRight.Add(spinEditorButton25);
            this.ultraNumericEditorColumnDistance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ColumnDistance", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorColumnDistance, ((string)(resources.GetObject("ultraNumericEditorColumnDistance.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorColumnDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorColumnDistance.HelpNavigator"))));
            this.ultraNumericEditorColumnDistance.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorColumnDistance, "ultraNumericEditorColumnDistance");
            this.ultraNumericEditorColumnDistance.MaskInput = "{double:2.2}";
            this.ultraNumericEditorColumnDistance.Name = "ultraNumericEditorColumnDistance";
            this.ultraNumericEditorColumnDistance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorColumnDistance.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorColumnDistance, ((bool)(resources.GetObject("ultraNumericEditorColumnDistance.ShowHelp"))));
            this.ultraNumericEditorColumnDistance.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelColumnOffset
            // 
            // 
            // ultraLabelColumnOffset.Appearance
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.ultraLabelColumnOffset.Appearance = appearance25;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelColumnOffset, ((string)(resources.GetObject("ultraLabelColumnOffset.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelColumnOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelColumnOffset.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelColumnOffset, "ultraLabelColumnOffset");
            this.ultraLabelColumnOffset.Name = "ultraLabelColumnOffset";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelColumnOffset, ((bool)(resources.GetObject("ultraLabelColumnOffset.ShowHelp"))));
            // 
            // ultraNumericEditorColumnOffset
            // 
            this.ultraNumericEditorColumnOffset.ButtonsRight.Add(spinEditorButton26);
            this.ultraNumericEditorColumnOffset.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ColumnOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorColumnOffset, ((string)(resources.GetObject("ultraNumericEditorColumnOffset.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorColumnOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorColumnOffset.HelpNavigator"))));
            this.ultraNumericEditorColumnOffset.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorColumnOffset, "ultraNumericEditorColumnOffset");
            this.ultraNumericEditorColumnOffset.MaskInput = "{double:3.2}";
            this.ultraNumericEditorColumnOffset.Name = "ultraNumericEditorColumnOffset";
            this.ultraNumericEditorColumnOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorColumnOffset.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorColumnOffset, ((bool)(resources.GetObject("ultraNumericEditorColumnOffset.ShowHelp"))));
            this.ultraNumericEditorColumnOffset.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelColumnShift
            // 
            // 
            // ultraLabelColumnShift.Appearance
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.ultraLabelColumnShift.Appearance = appearance26;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelColumnShift, ((string)(resources.GetObject("ultraLabelColumnShift.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelColumnShift, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelColumnShift.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelColumnShift, "ultraLabelColumnShift");
            this.ultraLabelColumnShift.Name = "ultraLabelColumnShift";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelColumnShift, ((bool)(resources.GetObject("ultraLabelColumnShift.ShowHelp"))));
            // 
            // ultraNumericEditorColumnShift
            // 
            this.ultraNumericEditorColumnShift.ButtonsRight.Add(spinEditorButton27);
            this.ultraNumericEditorColumnShift.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "ColumnShift", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorColumnShift, ((string)(resources.GetObject("ultraNumericEditorColumnShift.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorColumnShift, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorColumnShift.HelpNavigator"))));
            this.ultraNumericEditorColumnShift.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorColumnShift, "ultraNumericEditorColumnShift");
            this.ultraNumericEditorColumnShift.MaskInput = "{double:-2.2}";
            this.ultraNumericEditorColumnShift.Name = "ultraNumericEditorColumnShift";
            this.ultraNumericEditorColumnShift.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorColumnShift.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorColumnShift, ((bool)(resources.GetObject("ultraNumericEditorColumnShift.ShowHelp"))));
            this.ultraNumericEditorColumnShift.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelRows);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRows);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelRowDistance);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRowDistance);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelRowOffset);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRowOffset);
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraGroupBox1, ((string)(resources.GetObject("ultraGroupBox1.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel2, ((string)(resources.GetObject("ultraLabel2.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabel1, ((string)(resources.GetObject("ultraLabel1.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabelRows
            // 
            // 
            // ultraLabelRows.Appearance
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.ultraLabelRows.Appearance = appearance27;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelRows, ((string)(resources.GetObject("ultraLabelRows.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelRows, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRows.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelRows, "ultraLabelRows");
            this.ultraLabelRows.Name = "ultraLabelRows";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelRows, ((bool)(resources.GetObject("ultraLabelRows.ShowHelp"))));
            // 
            // ultraNumericEditorRows
            // 
            this.ultraNumericEditorRows.ButtonsRight.Add(spinEditorButton28);
            this.ultraNumericEditorRows.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "NumRows", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorRows, ((string)(resources.GetObject("ultraNumericEditorRows.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorRows, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRows.HelpNavigator"))));
            this.ultraNumericEditorRows.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorRows, "ultraNumericEditorRows");
            this.ultraNumericEditorRows.MaskInput = "nn";
            this.ultraNumericEditorRows.Name = "ultraNumericEditorRows";
            this.ultraNumericEditorRows.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorRows, ((bool)(resources.GetObject("ultraNumericEditorRows.ShowHelp"))));
            this.ultraNumericEditorRows.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelRowDistance
            // 
            // 
            // ultraLabelRowDistance.Appearance
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.ultraLabelRowDistance.Appearance = appearance28;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelRowDistance, ((string)(resources.GetObject("ultraLabelRowDistance.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelRowDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRowDistance.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelRowDistance, "ultraLabelRowDistance");
            this.ultraLabelRowDistance.Name = "ultraLabelRowDistance";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelRowDistance, ((bool)(resources.GetObject("ultraLabelRowDistance.ShowHelp"))));
            // 
            // ultraNumericEditorRowDistance
            // 
            this.ultraNumericEditorRowDistance.ButtonsRight.Add(spinEditorButton29);
            this.ultraNumericEditorRowDistance.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "RowDistance", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorRowDistance, ((string)(resources.GetObject("ultraNumericEditorRowDistance.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorRowDistance, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRowDistance.HelpNavigator"))));
            this.ultraNumericEditorRowDistance.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorRowDistance, "ultraNumericEditorRowDistance");
            this.ultraNumericEditorRowDistance.MaskInput = "{double:2.2}";
            this.ultraNumericEditorRowDistance.Name = "ultraNumericEditorRowDistance";
            this.ultraNumericEditorRowDistance.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorRowDistance.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorRowDistance, ((bool)(resources.GetObject("ultraNumericEditorRowDistance.ShowHelp"))));
            this.ultraNumericEditorRowDistance.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelRowOffset
            // 
            // 
            // ultraLabelRowOffset.Appearance
            // 
            resources.ApplyResources(appearance29, "appearance29");
            this.ultraLabelRowOffset.Appearance = appearance29;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelRowOffset, ((string)(resources.GetObject("ultraLabelRowOffset.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelRowOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRowOffset.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelRowOffset, "ultraLabelRowOffset");
            this.ultraLabelRowOffset.Name = "ultraLabelRowOffset";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelRowOffset, ((bool)(resources.GetObject("ultraLabelRowOffset.ShowHelp"))));
            // 
            // ultraNumericEditorRowOffset
            // 
            this.ultraNumericEditorRowOffset.ButtonsRight.Add(spinEditorButton30);
            this.ultraNumericEditorRowOffset.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "RowOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraNumericEditorRowOffset, ((string)(resources.GetObject("ultraNumericEditorRowOffset.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraNumericEditorRowOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRowOffset.HelpNavigator"))));
            this.ultraNumericEditorRowOffset.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorRowOffset, "ultraNumericEditorRowOffset");
            this.ultraNumericEditorRowOffset.MaskInput = "{double:3.2}";
            this.ultraNumericEditorRowOffset.Name = "ultraNumericEditorRowOffset";
            this.ultraNumericEditorRowOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorRowOffset.PromptChar = ' ';
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraNumericEditorRowOffset, ((bool)(resources.GetObject("ultraNumericEditorRowOffset.ShowHelp"))));
            this.ultraNumericEditorRowOffset.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraTextEditorName
            // 
            this.ultraTextEditorName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Identifier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraTextEditorName, ((string)(resources.GetObject("ultraTextEditorName.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraTextEditorName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorName.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorName, "ultraTextEditorName");
            this.ultraTextEditorName.MaxLength = 25;
            this.ultraTextEditorName.Name = "ultraTextEditorName";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraTextEditorName, ((bool)(resources.GetObject("ultraTextEditorName.ShowHelp"))));
            this.ultraTextEditorName.TextChanged += new System.EventHandler(this.ultraTextEditorName_TextChanged);
            this.ultraTextEditorName.Validated += new System.EventHandler(this.UIControls_Validated);
            // 
            // ultraLabelName
            // 
            // 
            // ultraLabelName.Appearance
            // 
            resources.ApplyResources(appearance30, "appearance30");
            this.ultraLabelName.Appearance = appearance30;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelName, ((string)(resources.GetObject("ultraLabelName.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelName.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelName, "ultraLabelName");
            this.ultraLabelName.Name = "ultraLabelName";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelName, ((bool)(resources.GetObject("ultraLabelName.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraButtonHelp, ((string)(resources.GetObject("ultraButtonHelp.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraButtonHelp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonHelp.HelpNavigator"))));
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // helpProviderWellplateEditUI
            // 
            resources.ApplyResources(this.helpProviderWellplateEditUI, "helpProviderWellplateEditUI");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.bindingSource1;
            // 
            // ultraComboOrigin
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraComboOrigin.Appearance = appearance6;
            this.ultraComboOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboOrigin.DisplayLayout.Appearance = appearance7;
            this.ultraComboOrigin.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboOrigin.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboOrigin.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboOrigin.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraComboOrigin.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboOrigin.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultraComboOrigin.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboOrigin.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboOrigin.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboOrigin.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultraComboOrigin.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboOrigin.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboOrigin.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboOrigin.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultraComboOrigin.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboOrigin.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboOrigin.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            resources.ApplyResources(appearance16, "appearance16");
            this.ultraComboOrigin.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultraComboOrigin.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboOrigin.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboOrigin.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultraComboOrigin.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboOrigin.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultraComboOrigin.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboOrigin.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboOrigin.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboOrigin.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboOrigin.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraComboOrigin, ((string)(resources.GetObject("ultraComboOrigin.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraComboOrigin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboOrigin.HelpNavigator"))));
            resources.ApplyResources(this.ultraComboOrigin, "ultraComboOrigin");
            this.ultraComboOrigin.MaxDropDownItems = 99;
            this.ultraComboOrigin.Name = "ultraComboOrigin";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraComboOrigin, ((bool)(resources.GetObject("ultraComboOrigin.ShowHelp"))));
            // 
            // ultraLabelOrigin
            // 
            // 
            // ultraLabelOrigin.Appearance
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.ultraLabelOrigin.Appearance = appearance21;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this.ultraLabelOrigin, ((string)(resources.GetObject("ultraLabelOrigin.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this.ultraLabelOrigin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOrigin.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOrigin, "ultraLabelOrigin");
            this.ultraLabelOrigin.Name = "ultraLabelOrigin";
            this.helpProviderWellplateEditUI.SetShowHelp(this.ultraLabelOrigin, ((bool)(resources.GetObject("ultraLabelOrigin.ShowHelp"))));
            // 
            // WellplateEdit
            // 
            this.AcceptButton = this.ultraButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonCancel;
            this.Controls.Add(this.ultraButtonHelp);
            this.Controls.Add(this.ultraGroupBoxWellplate);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProviderWellplateEditUI.SetHelpKeyword(this, ((string)(resources.GetObject("$this.HelpKeyword"))));
            this.helpProviderWellplateEditUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WellplateEdit";
            this.helpProviderWellplateEditUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WellplateEdit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWellplate)).EndInit();
            this.ultraGroupBoxWellplate.ResumeLayout(false);
            this.ultraGroupBoxWellplate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorBottomSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWellYSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWellDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWellXSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlateLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlateWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlateHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumnDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumnOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumnShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRowDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRowOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboOrigin)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
