using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    public partial class TTSignal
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSignal));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxSignal = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelSignalUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorSignal = new TallalorNumericEditor();
            this.ultraOptionSetSignal = new UltraOptionSet();
            this.ultraLabelSignal = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).BeginInit();
            this.ultraGroupBoxSignal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxSignal
            // 
            this.ultraGroupBoxSignal.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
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
            this.ultraNumericEditorSignal.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ultraNumericEditorSignal.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // ultraOptionSetSignal
            // 
            this.ultraOptionSetSignal.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetSignal, resources.GetString("ultraOptionSetSignal.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetSignal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetSignal.HelpNavigator"))));
            this.ultraOptionSetSignal.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            Infragistics.Win.ValueListItemsCollection valueListItemsCollection1 = this.ultraOptionSetSignal.Items;
            Infragistics.Win.ValueListItem[] valueListItemArray1 = new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2};
            valueListItemsCollection1.AddRange(valueListItemArray1);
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
            // TTSignal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBoxSignal);
            this.Name = "TTSignal";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSignal)).EndInit();
            this.ultraGroupBoxSignal.ResumeLayout(false);
            this.ultraGroupBoxSignal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region components definition

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSignal;
        private UltraLabel ultraLabelSignal;
        private TallalorNumericEditor ultraNumericEditorSignal;
        private UltraLabel ultraLabelSignalUnit;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSignal;
        private HelpProvider helpProviderTTUI;

        #endregion
    }
}
