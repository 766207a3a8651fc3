using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.Channel;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// This partial Needle class:
    /// Needle design file
    /// </summary>
    public partial class PTNeedle
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        // Controls
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNeedle;  // Static label

        private UltraOptionSet ultraOptionSetNeedle;

        private UltraOptionSet ultraOptionSetInto;

        private UltraTextEditor ultraTextEditorIntoLocation;

        private TallalorNumericEditor ultraNumericEditorUseOffset;

        private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffsetUnit;

        private UltraOptionSet ultraOptionSetUseOffset;

        private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffset;       // Static label

        private Infragistics.Win.Misc.UltraLabel ultraLabelIntoSampleColumn;

        private Infragistics.Win.Misc.UltraLabel ultraLabelIntoSampleRow;

        private Infragistics.Win.Misc.UltraLabel ultraLabelIntoSamplePlate;

        private Infragistics.Win.Misc.UltraLabel ultraLabelIntoSampleTray;

        private TallalorNumericEditor ultraNumericEditorIntoSampleColumn;

        private TallalorNumericEditor ultraNumericEditorIntoSampleRow;

        private TallalorNumericEditor ultraNumericEditorIntoSamplePlate;

        private TallalorNumericEditor ultraNumericEditorIntoSampleTray;

        private TallalorNumericEditor ultraNumericEditorIntoVial;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelInto;
        private System.Windows.Forms.Panel panelNeedle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel panelOffset;

        // UI column width fix
        private Infragistics.Win.Misc.UltraLabel ultraLabelWidthFix;

        private System.Windows.Forms.HelpProvider helpProviderPTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTNeedle));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelOffset = new System.Windows.Forms.Panel();
            this.ultraLabelUseOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorUseOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetUseOffset = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelUseOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.panelInto = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWidthFix = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorIntoLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraNumericEditorIntoVial = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorIntoSampleTray = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorIntoSamplePlate = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorIntoSampleRow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorIntoSampleColumn = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelIntoSampleTray = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelIntoSamplePlate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelIntoSampleRow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelIntoSampleColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetInto = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelNeedle = new System.Windows.Forms.Panel();
            this.ultraLabelNeedle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetNeedle = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).BeginInit();
            this.panelInto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorIntoLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoVial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSampleTray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSamplePlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSampleRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSampleColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetInto)).BeginInit();
            this.panelNeedle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetNeedle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.panelOffset, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelInto, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelNeedle, 0, 0);
            this.helpProviderPTUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderPTUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // panelOffset
            // 
            resources.ApplyResources(this.panelOffset, "panelOffset");
            this.panelOffset.Controls.Add(this.ultraLabelUseOffset);
            this.panelOffset.Controls.Add(this.ultraNumericEditorUseOffset);
            this.panelOffset.Controls.Add(this.ultraOptionSetUseOffset);
            this.panelOffset.Controls.Add(this.ultraLabelUseOffsetUnit);
            this.helpProviderPTUI.SetHelpKeyword(this.panelOffset, resources.GetString("panelOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelOffset.HelpNavigator"))));
            this.panelOffset.Name = "panelOffset";
            this.helpProviderPTUI.SetShowHelp(this.panelOffset, ((bool)(resources.GetObject("panelOffset.ShowHelp"))));
            // 
            // ultraLabelUseOffset
            // 
            resources.ApplyResources(this.ultraLabelUseOffset, "ultraLabelUseOffset");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffset, resources.GetString("ultraLabelUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffset.HelpNavigator"))));
            this.ultraLabelUseOffset.Name = "ultraLabelUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffset, ((bool)(resources.GetObject("ultraLabelUseOffset.ShowHelp"))));
            // 
            // ultraNumericEditorUseOffset
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorUseOffset, resources.GetString("ultraNumericEditorUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorUseOffset.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorUseOffset, "ultraNumericEditorUseOffset");
            this.ultraNumericEditorUseOffset.MaskInput = "{double:-2.1}";
            this.ultraNumericEditorUseOffset.Name = "ultraNumericEditorUseOffset";
            this.ultraNumericEditorUseOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorUseOffset.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorUseOffset, ((bool)(resources.GetObject("ultraNumericEditorUseOffset.ShowHelp"))));
            this.ultraNumericEditorUseOffset.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnLeft;
            // 
            // ultraOptionSetUseOffset
            // 
            this.ultraOptionSetUseOffset.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetUseOffset, resources.GetString("ultraOptionSetUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetUseOffset.HelpNavigator"))));
            this.ultraOptionSetUseOffset.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetUseOffset.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetUseOffset.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetUseOffset, "ultraOptionSetUseOffset");
            this.ultraOptionSetUseOffset.Name = "ultraOptionSetUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetUseOffset, ((bool)(resources.GetObject("ultraOptionSetUseOffset.ShowHelp"))));
            this.ultraOptionSetUseOffset.TextIndentation = 10;
            this.ultraOptionSetUseOffset.ValueChanged += new System.EventHandler(this.ultraOptionSetUseOffset_ValueChanged);
            // 
            // ultraLabelUseOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelUseOffsetUnit, "ultraLabelUseOffsetUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffsetUnit, resources.GetString("ultraLabelUseOffsetUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffsetUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffsetUnit.HelpNavigator"))));
            this.ultraLabelUseOffsetUnit.Name = "ultraLabelUseOffsetUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffsetUnit, ((bool)(resources.GetObject("ultraLabelUseOffsetUnit.ShowHelp"))));
            // 
            // panelInto
            // 
            resources.ApplyResources(this.panelInto, "panelInto");
            this.panelInto.Controls.Add(this.ultraLabel3);
            this.panelInto.Controls.Add(this.ultraLabelWidthFix);
            this.panelInto.Controls.Add(this.ultraLabel1);
            this.panelInto.Controls.Add(this.ultraTextEditorIntoLocation);
            this.panelInto.Controls.Add(this.ultraNumericEditorIntoVial);
            this.panelInto.Controls.Add(this.ultraNumericEditorIntoSampleTray);
            this.panelInto.Controls.Add(this.ultraNumericEditorIntoSamplePlate);
            this.panelInto.Controls.Add(this.ultraNumericEditorIntoSampleRow);
            this.panelInto.Controls.Add(this.ultraNumericEditorIntoSampleColumn);
            this.panelInto.Controls.Add(this.ultraLabelIntoSampleTray);
            this.panelInto.Controls.Add(this.ultraLabelIntoSamplePlate);
            this.panelInto.Controls.Add(this.ultraLabelIntoSampleRow);
            this.panelInto.Controls.Add(this.ultraLabelIntoSampleColumn);
            this.panelInto.Controls.Add(this.ultraOptionSetInto);
            this.helpProviderPTUI.SetHelpKeyword(this.panelInto, resources.GetString("panelInto.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelInto, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelInto.HelpNavigator"))));
            this.panelInto.Name = "panelInto";
            this.helpProviderPTUI.SetShowHelp(this.panelInto, ((bool)(resources.GetObject("panelInto.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // ultraLabelWidthFix
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWidthFix, resources.GetString("ultraLabelWidthFix.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWidthFix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWidthFix.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelWidthFix, "ultraLabelWidthFix");
            this.ultraLabelWidthFix.Name = "ultraLabelWidthFix";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWidthFix, ((bool)(resources.GetObject("ultraLabelWidthFix.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraTextEditorIntoLocation
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorIntoLocation, resources.GetString("ultraTextEditorIntoLocation.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraTextEditorIntoLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorIntoLocation.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorIntoLocation, "ultraTextEditorIntoLocation");
            this.ultraTextEditorIntoLocation.Name = "ultraTextEditorIntoLocation";
            this.helpProviderPTUI.SetShowHelp(this.ultraTextEditorIntoLocation, ((bool)(resources.GetObject("ultraTextEditorIntoLocation.ShowHelp"))));
            // 
            // ultraNumericEditorIntoVial
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorIntoVial, resources.GetString("ultraNumericEditorIntoVial.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorIntoVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorIntoVial.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorIntoVial, "ultraNumericEditorIntoVial");
            this.ultraNumericEditorIntoVial.MaskInput = "-nnn";
            this.ultraNumericEditorIntoVial.Name = "ultraNumericEditorIntoVial";
            this.ultraNumericEditorIntoVial.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorIntoVial, ((bool)(resources.GetObject("ultraNumericEditorIntoVial.ShowHelp"))));
            this.ultraNumericEditorIntoVial.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnLeft;
            // 
            // ultraNumericEditorIntoSampleTray
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorIntoSampleTray, resources.GetString("ultraNumericEditorIntoSampleTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorIntoSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorIntoSampleTray.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorIntoSampleTray, "ultraNumericEditorIntoSampleTray");
            this.ultraNumericEditorIntoSampleTray.MaskInput = "-n";
            this.ultraNumericEditorIntoSampleTray.Name = "ultraNumericEditorIntoSampleTray";
            this.ultraNumericEditorIntoSampleTray.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorIntoSampleTray, ((bool)(resources.GetObject("ultraNumericEditorIntoSampleTray.ShowHelp"))));
            this.ultraNumericEditorIntoSampleTray.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnLeft;
            // 
            // ultraNumericEditorIntoSamplePlate
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorIntoSamplePlate, resources.GetString("ultraNumericEditorIntoSamplePlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorIntoSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorIntoSamplePlate.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorIntoSamplePlate, "ultraNumericEditorIntoSamplePlate");
            this.ultraNumericEditorIntoSamplePlate.MaskInput = "-n";
            this.ultraNumericEditorIntoSamplePlate.Name = "ultraNumericEditorIntoSamplePlate";
            this.ultraNumericEditorIntoSamplePlate.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorIntoSamplePlate, ((bool)(resources.GetObject("ultraNumericEditorIntoSamplePlate.ShowHelp"))));
            this.ultraNumericEditorIntoSamplePlate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnLeft;
            // 
            // ultraNumericEditorIntoSampleRow
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorIntoSampleRow, resources.GetString("ultraNumericEditorIntoSampleRow.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorIntoSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorIntoSampleRow.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorIntoSampleRow, "ultraNumericEditorIntoSampleRow");
            this.ultraNumericEditorIntoSampleRow.MaskInput = "-nn";
            this.ultraNumericEditorIntoSampleRow.Name = "ultraNumericEditorIntoSampleRow";
            this.ultraNumericEditorIntoSampleRow.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorIntoSampleRow, ((bool)(resources.GetObject("ultraNumericEditorIntoSampleRow.ShowHelp"))));
            this.ultraNumericEditorIntoSampleRow.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnLeft;
            // 
            // ultraNumericEditorIntoSampleColumn
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorIntoSampleColumn, resources.GetString("ultraNumericEditorIntoSampleColumn.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorIntoSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorIntoSampleColumn.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorIntoSampleColumn, "ultraNumericEditorIntoSampleColumn");
            this.ultraNumericEditorIntoSampleColumn.MaskInput = "-nn";
            this.ultraNumericEditorIntoSampleColumn.Name = "ultraNumericEditorIntoSampleColumn";
            this.ultraNumericEditorIntoSampleColumn.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorIntoSampleColumn, ((bool)(resources.GetObject("ultraNumericEditorIntoSampleColumn.ShowHelp"))));
            this.ultraNumericEditorIntoSampleColumn.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnLeft;
            // 
            // ultraLabelIntoSampleTray
            // 
            resources.ApplyResources(this.ultraLabelIntoSampleTray, "ultraLabelIntoSampleTray");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelIntoSampleTray, resources.GetString("ultraLabelIntoSampleTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelIntoSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelIntoSampleTray.HelpNavigator"))));
            this.ultraLabelIntoSampleTray.Name = "ultraLabelIntoSampleTray";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelIntoSampleTray, ((bool)(resources.GetObject("ultraLabelIntoSampleTray.ShowHelp"))));
            // 
            // ultraLabelIntoSamplePlate
            // 
            resources.ApplyResources(this.ultraLabelIntoSamplePlate, "ultraLabelIntoSamplePlate");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelIntoSamplePlate, resources.GetString("ultraLabelIntoSamplePlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelIntoSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelIntoSamplePlate.HelpNavigator"))));
            this.ultraLabelIntoSamplePlate.Name = "ultraLabelIntoSamplePlate";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelIntoSamplePlate, ((bool)(resources.GetObject("ultraLabelIntoSamplePlate.ShowHelp"))));
            // 
            // ultraLabelIntoSampleRow
            // 
            resources.ApplyResources(this.ultraLabelIntoSampleRow, "ultraLabelIntoSampleRow");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelIntoSampleRow, resources.GetString("ultraLabelIntoSampleRow.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelIntoSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelIntoSampleRow.HelpNavigator"))));
            this.ultraLabelIntoSampleRow.Name = "ultraLabelIntoSampleRow";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelIntoSampleRow, ((bool)(resources.GetObject("ultraLabelIntoSampleRow.ShowHelp"))));
            // 
            // ultraLabelIntoSampleColumn
            // 
            resources.ApplyResources(this.ultraLabelIntoSampleColumn, "ultraLabelIntoSampleColumn");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelIntoSampleColumn, resources.GetString("ultraLabelIntoSampleColumn.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelIntoSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelIntoSampleColumn.HelpNavigator"))));
            this.ultraLabelIntoSampleColumn.Name = "ultraLabelIntoSampleColumn";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelIntoSampleColumn, ((bool)(resources.GetObject("ultraLabelIntoSampleColumn.ShowHelp"))));
            // 
            // ultraOptionSetInto
            // 
            this.ultraOptionSetInto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetInto, resources.GetString("ultraOptionSetInto.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetInto, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetInto.HelpNavigator"))));
            this.ultraOptionSetInto.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem7.DataValue = "";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem8.DataValue = "";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            this.ultraOptionSetInto.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.ultraOptionSetInto.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetInto, "ultraOptionSetInto");
            this.ultraOptionSetInto.Name = "ultraOptionSetInto";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetInto, ((bool)(resources.GetObject("ultraOptionSetInto.ShowHelp"))));
            this.ultraOptionSetInto.TextIndentation = 10;
            this.ultraOptionSetInto.ValueChanged += new System.EventHandler(this.ultraOptionSetInto_ValueChanged);
            // 
            // panelNeedle
            // 
            resources.ApplyResources(this.panelNeedle, "panelNeedle");
            this.panelNeedle.Controls.Add(this.ultraLabelNeedle);
            this.panelNeedle.Controls.Add(this.ultraOptionSetNeedle);
            this.helpProviderPTUI.SetHelpKeyword(this.panelNeedle, resources.GetString("panelNeedle.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelNeedle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelNeedle.HelpNavigator"))));
            this.panelNeedle.Name = "panelNeedle";
            this.helpProviderPTUI.SetShowHelp(this.panelNeedle, ((bool)(resources.GetObject("panelNeedle.ShowHelp"))));
            // 
            // ultraLabelNeedle
            // 
            resources.ApplyResources(this.ultraLabelNeedle, "ultraLabelNeedle");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelNeedle, resources.GetString("ultraLabelNeedle.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelNeedle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelNeedle.HelpNavigator"))));
            this.ultraLabelNeedle.Name = "ultraLabelNeedle";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelNeedle, ((bool)(resources.GetObject("ultraLabelNeedle.ShowHelp"))));
            // 
            // ultraOptionSetNeedle
            // 
            this.ultraOptionSetNeedle.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetNeedle, resources.GetString("ultraOptionSetNeedle.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetNeedle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetNeedle.HelpNavigator"))));
            this.ultraOptionSetNeedle.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem9.DataValue = "";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem10.DataValue = "";
            resources.ApplyResources(valueListItem10, "valueListItem10");
            valueListItem11.DataValue = "";
            resources.ApplyResources(valueListItem11, "valueListItem11");
            this.ultraOptionSetNeedle.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.ultraOptionSetNeedle.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetNeedle, "ultraOptionSetNeedle");
            this.ultraOptionSetNeedle.Name = "ultraOptionSetNeedle";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetNeedle, ((bool)(resources.GetObject("ultraOptionSetNeedle.ShowHelp"))));
            this.ultraOptionSetNeedle.TextIndentation = 10;
            this.ultraOptionSetNeedle.ValueChanged += new System.EventHandler(this.ultraOptionSetNeedle_ValueChanged);
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // PTNeedle
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTNeedle";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.VisibleChanged += new System.EventHandler(this.PTNeedle_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelOffset.ResumeLayout(false);
            this.panelOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).EndInit();
            this.panelInto.ResumeLayout(false);
            this.panelInto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorIntoLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoVial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSampleTray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSamplePlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSampleRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorIntoSampleColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetInto)).EndInit();
            this.panelNeedle.ResumeLayout(false);
            this.panelNeedle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetNeedle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
