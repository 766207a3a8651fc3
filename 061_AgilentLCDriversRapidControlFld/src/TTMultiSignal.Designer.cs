namespace Agilent.LCDrivers.RapidControl.Fld
{
    partial class TTMultiSignal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTMultiSignal));
            this.ultraGroupBoxSignal = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetSignalID = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelSignalUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorSignal = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetSignal = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelSignal = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).BeginInit();
            this.ultraGroupBoxSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxSignal
            // 
            this.ultraGroupBoxSignal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBoxSignal.Controls.Add(this.ultraOptionSetSignalID);
            this.ultraGroupBoxSignal.Controls.Add(this.ultraLabelSignalUnit);
            this.ultraGroupBoxSignal.Controls.Add(this.ultraNumericEditorSignal);
            this.ultraGroupBoxSignal.Controls.Add(this.ultraOptionSetSignal);
            this.ultraGroupBoxSignal.Controls.Add(this.ultraLabelSignal);
            resources.ApplyResources(this.ultraGroupBoxSignal, "ultraGroupBoxSignal");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBoxSignal, resources.GetString("ultraGroupBoxSignal.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBoxSignal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxSignal.HelpNavigator"))));
            this.ultraGroupBoxSignal.Name = "ultraGroupBoxSignal";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBoxSignal, ((bool)(resources.GetObject("ultraGroupBoxSignal.ShowHelp"))));
            // 
            // ultraOptionSetSignalID
            // 
            this.ultraOptionSetSignalID.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSignalID, resources.GetString("ultraOptionSetSignalID.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetSignalID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetSignalID.HelpNavigator"))));
            this.ultraOptionSetSignalID.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            this.ultraOptionSetSignalID.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetSignalID.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetSignalID, "ultraOptionSetSignalID");
            this.ultraOptionSetSignalID.Name = "ultraOptionSetSignalID";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetSignalID, ((bool)(resources.GetObject("ultraOptionSetSignalID.ShowHelp"))));
            this.ultraOptionSetSignalID.TextIndentation = 10;
            // 
            // ultraLabelSignalUnit
            // 
            resources.ApplyResources(this.ultraLabelSignalUnit, "ultraLabelSignalUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelSignalUnit, resources.GetString("ultraLabelSignalUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelSignalUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSignalUnit.HelpNavigator"))));
            this.ultraLabelSignalUnit.Name = "ultraLabelSignalUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelSignalUnit, ((bool)(resources.GetObject("ultraLabelSignalUnit.ShowHelp"))));
            // 
            // ultraNumericEditorSignal
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorSignal, resources.GetString("ultraNumericEditorSignal.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorSignal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorSignal.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorSignal, "ultraNumericEditorSignal");
            this.ultraNumericEditorSignal.MaskInput = "{double:4.0}";
            this.ultraNumericEditorSignal.Name = "ultraNumericEditorSignal";
            this.ultraNumericEditorSignal.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorSignal, ((bool)(resources.GetObject("ultraNumericEditorSignal.ShowHelp"))));
            this.ultraNumericEditorSignal.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraOptionSetSignal
            // 
            this.ultraOptionSetSignal.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSignal, resources.GetString("ultraOptionSetSignal.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetSignal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetSignal.HelpNavigator"))));
            this.ultraOptionSetSignal.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            this.ultraOptionSetSignal.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetSignal.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetSignal, "ultraOptionSetSignal");
            this.ultraOptionSetSignal.Name = "ultraOptionSetSignal";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetSignal, ((bool)(resources.GetObject("ultraOptionSetSignal.ShowHelp"))));
            this.ultraOptionSetSignal.TextIndentation = 10;
            // 
            // ultraLabelSignal
            // 
            resources.ApplyResources(this.ultraLabelSignal, "ultraLabelSignal");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelSignal, resources.GetString("ultraLabelSignal.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelSignal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSignal.HelpNavigator"))));
            this.ultraLabelSignal.Name = "ultraLabelSignal";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelSignal, ((bool)(resources.GetObject("ultraLabelSignal.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTMultiSignal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBoxSignal);
            this.Name = "TTMultiSignal";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).EndInit();
            this.ultraGroupBoxSignal.ResumeLayout(false);
            this.ultraGroupBoxSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSignal;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignal;
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorSignal;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSignalUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSignal;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSignalID;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
    }
}
