namespace Agilent.LCDrivers.RapidControl.Fld
{
    partial class TTSpectraMode
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSpectraMode));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetSpectraMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelSpectraMode = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSpectraMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetSpectraMode);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelSpectraMode);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraOptionSetSpectraMode
            // 
            this.ultraOptionSetSpectraMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSpectraMode, resources.GetString("ultraOptionSetSpectraMode.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetSpectraMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetSpectraMode.HelpNavigator"))));
            this.ultraOptionSetSpectraMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            this.ultraOptionSetSpectraMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetSpectraMode.ItemSpacingHorizontal = 11;
            this.ultraOptionSetSpectraMode.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetSpectraMode, "ultraOptionSetSpectraMode");
            this.ultraOptionSetSpectraMode.Name = "ultraOptionSetSpectraMode";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetSpectraMode, ((bool)(resources.GetObject("ultraOptionSetSpectraMode.ShowHelp"))));
            this.ultraOptionSetSpectraMode.TextIndentation = 10;
            // 
            // ultraLabelSpectraMode
            // 
            resources.ApplyResources(this.ultraLabelSpectraMode, "ultraLabelSpectraMode");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelSpectraMode, resources.GetString("ultraLabelSpectraMode.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelSpectraMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSpectraMode.HelpNavigator"))));
            this.ultraLabelSpectraMode.Name = "ultraLabelSpectraMode";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelSpectraMode, ((bool)(resources.GetObject("ultraLabelSpectraMode.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTSpectraMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTSpectraMode";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSpectraMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSpectraMode;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSpectraMode;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
    }
}
