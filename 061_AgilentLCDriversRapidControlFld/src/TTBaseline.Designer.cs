namespace Agilent.LCDrivers.RapidControl.Fld
{
    partial class TTBaseline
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTBaseline));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetBaselineBehaviour = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelBaseline = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBaselineBehaviour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetBaselineBehaviour);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelBaseline);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraOptionSetBaselineBehaviour
            // 
            this.ultraOptionSetBaselineBehaviour.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetBaselineBehaviour, resources.GetString("ultraOptionSetBaselineBehaviour.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetBaselineBehaviour, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetBaselineBehaviour.HelpNavigator"))));
            this.ultraOptionSetBaselineBehaviour.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            this.ultraOptionSetBaselineBehaviour.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ultraOptionSetBaselineBehaviour.ItemSpacingHorizontal = 11;
            this.ultraOptionSetBaselineBehaviour.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetBaselineBehaviour, "ultraOptionSetBaselineBehaviour");
            this.ultraOptionSetBaselineBehaviour.Name = "ultraOptionSetBaselineBehaviour";
            this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetBaselineBehaviour, ((bool)(resources.GetObject("ultraOptionSetBaselineBehaviour.ShowHelp"))));
            this.ultraOptionSetBaselineBehaviour.TextIndentation = 10;
            // 
            // ultraLabelBaseline
            // 
            resources.ApplyResources(this.ultraLabelBaseline, "ultraLabelBaseline");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelBaseline, resources.GetString("ultraLabelBaseline.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelBaseline, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelBaseline.HelpNavigator"))));
            this.ultraLabelBaseline.Name = "ultraLabelBaseline";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelBaseline, ((bool)(resources.GetObject("ultraLabelBaseline.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTBaseline
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTBaseline";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetBaselineBehaviour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelBaseline;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetBaselineBehaviour;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
    }
}
