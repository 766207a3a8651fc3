/*
 * A WinForms control that edits post-time settings: an option set picks the mode and a numeric
 * editor holds the value, both inside one group box. The constructor builds the layout, then binds
 * both editors through one binding source that starts out typed to PostTimeParams. SetData then
 * swaps in a real object, and edits flow back to it as they are made.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.DataHelper;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public class PostTimeUserCtrl : CommonBaseControl
    {
        private BindingSource m_bindingSourcePosttime;

        /// <summary>
        /// Component designer variable
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBoxPostTime;
        private UltraLabel ultraLabelPosttimeUnit;
        private TallalorNumericEditor ultraNumericEditorPosttime;
        private UltraOptionSet ultraOptionSetPostTimeMode;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostTimeUserCtrl()
        {
            InitializeComponent();
            m_bindingSourcePosttime = this.CreateBindingSource();
            // Using the type as the data source lets the bindings below be created against its
            // property list before any instance exists.
            m_bindingSourcePosttime.DataSource = typeof(PostTimeParams);

            ultraOptionSetPostTimeMode.DataSource = PostTimeModeEnumStringList.GetList();
            ultraOptionSetPostTimeMode.DisplayMember = "DisplayText";
            ultraOptionSetPostTimeMode.ValueMember = "Value";
            // OnPropertyChanged writes each selection to the bound object at once, instead of
            // waiting for the control to lose focus.
            ultraOptionSetPostTimeMode.DataBindings.Add("Value", m_bindingSourcePosttime, "PostTimeMode", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorPosttime.DataBindings.Add("Value", m_bindingSourcePosttime, "PostTimeValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // Never makes this a one-way binding: PostTimeValueSpecified enables or disables the
            // editor, and the editor never writes back to it.
            ultraNumericEditorPosttime.DataBindings.Add("Enabled", m_bindingSourcePosttime, "PostTimeValueSpecified", true, DataSourceUpdateMode.Never);
        }

        public void SetData(LCBaseBO.PostTimeParams data)
        {
            // Replacing the data source moves all three existing bindings onto this instance.
            m_bindingSourcePosttime.DataSource = data;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostTimeUserCtrl));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxPostTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelPosttimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPosttime = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetPostTimeMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPostTime)).BeginInit();
            this.ultraGroupBoxPostTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPosttime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPostTimeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxPostTime
            // 
            this.ultraGroupBoxPostTime.Controls.Add(this.ultraLabelPosttimeUnit);
            this.ultraGroupBoxPostTime.Controls.Add(this.ultraNumericEditorPosttime);
            this.ultraGroupBoxPostTime.Controls.Add(this.ultraOptionSetPostTimeMode);
            resources.ApplyResources(this.ultraGroupBoxPostTime, "ultraGroupBoxPostTime");
            this.ultraGroupBoxPostTime.Name = "ultraGroupBoxPostTime";
            // 
            // ultraLabelPosttimeUnit
            // 
            resources.ApplyResources(this.ultraLabelPosttimeUnit, "ultraLabelPosttimeUnit");
            this.ultraLabelPosttimeUnit.Name = "ultraLabelPosttimeUnit";
            // 
            // ultraNumericEditorPosttime
            // 
            resources.ApplyResources(this.ultraNumericEditorPosttime, "ultraNumericEditorPosttime");
            this.ultraNumericEditorPosttime.ButtonsRight.AddRange(new Infragistics.Win.UltraWinEditors.EditorButtonBase[] {
            new SpinEditorButton()});
            this.ultraNumericEditorPosttime.Increment = 0D;
            this.ultraNumericEditorPosttime.MaskInput = "{double:5.2}";
            this.ultraNumericEditorPosttime.Name = "ultraNumericEditorPosttime";
            this.ultraNumericEditorPosttime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPosttime.PromptChar = ' ';
            // 
            // ultraOptionSetPostTimeMode
            // 
            resources.ApplyResources(this.ultraOptionSetPostTimeMode, "ultraOptionSetPostTimeMode");
            this.ultraOptionSetPostTimeMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraOptionSetPostTimeMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "";
            this.ultraOptionSetPostTimeMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem1,
        valueListItem2});
            this.ultraOptionSetPostTimeMode.ItemSpacingVertical = 11;
            this.ultraOptionSetPostTimeMode.Name = "ultraOptionSetPostTimeMode";
            this.ultraOptionSetPostTimeMode.TextIndentation = 10;
            // 
            // PostTimeUserCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPostTime);
            this.MinimumSize = new System.Drawing.Size(200, 105);
            this.Name = "PostTimeUserCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPostTime)).EndInit();
            this.ultraGroupBoxPostTime.ResumeLayout(false);
            this.ultraGroupBoxPostTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPosttime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPostTimeMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
