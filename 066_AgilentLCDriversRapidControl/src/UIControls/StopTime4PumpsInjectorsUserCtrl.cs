/*
 * Shows a stop-time mode chooser filled from the pump option list, plus a numeric stop-time field,
 * both bound to a StopTimeParams object through one BindingSource. Bindings are created in the
 * constructor against the StopTimeParams type, and SetData later points them at a concrete
 * instance. Mode and value edits flow straight into that object, while the editor's enabled state
 * is only read from its StopTimeValueSpecified flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.DataHelper;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
	/// StopTime user control.
	/// </summary>
    public class StopTime4PumpsInjectorsUserCtrl : CommonBaseControl
	{
        private BindingSource m_bindingSourceStoptime;

        #region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBoxStopTime;
        private UltraLabel ultraLabelStoptimeUnit;
        private TallalorNumericEditor ultraNumericEditorStoptime;
        private UltraOptionSet ultraOptionSetStopTimeMode;

        #region control initiate
        public StopTime4PumpsInjectorsUserCtrl()
		{
			InitializeComponent();

            //Create binding source for stoptime BO, and bind BO attribute with UI control
            m_bindingSourceStoptime = CreateBindingSource();
            m_bindingSourceStoptime.DataSource = typeof(StopTimeParams);

            // The list items must expose the DisplayText and Value properties named on the next
            // two lines.
            this.ultraOptionSetStopTimeMode.DataSource = StopTimeModeEnumStringList.GetPumpList(); ;
            this.ultraOptionSetStopTimeMode.DisplayMember = "DisplayText";
            this.ultraOptionSetStopTimeMode.ValueMember = "Value";
            this.ultraOptionSetStopTimeMode.DataBindings.Add("Value", m_bindingSourceStoptime, "StopTimeMode", true, DataSourceUpdateMode.OnPropertyChanged);
            // OnPropertyChanged pushes each edit into StopTimeParams at once, rather than waiting
            // for validation.
            this.ultraNumericEditorStoptime.DataBindings.Add("Value", m_bindingSourceStoptime, "StopTimeValue", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorStoptime.DataBindings.Add("Enabled", m_bindingSourceStoptime, "StopTimeValueSpecified", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Set stoptime params when parent form setting the method value
        /// </summary>
        public void SetData(StopTimeParams data)
        {
            // Replacing the DataSource moves all three bindings to the new object, so the previous
            // object no longer receives edits.
            m_bindingSourceStoptime.DataSource = data;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopTime4PumpsInjectorsUserCtrl));
            SpinEditorButton spinEditorButton1 = new SpinEditorButton();
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            this.ultraGroupBoxStopTime = new UltraGroupBox();
            this.ultraLabelStoptimeUnit = new UltraLabel();
            this.ultraNumericEditorStoptime = new TallalorNumericEditor();
            this.ultraOptionSetStopTimeMode = new UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).BeginInit();
            this.ultraGroupBoxStopTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStoptime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetStopTimeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxStopTime
            // 
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraLabelStoptimeUnit);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraNumericEditorStoptime);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraOptionSetStopTimeMode);
            resources.ApplyResources(this.ultraGroupBoxStopTime, "ultraGroupBoxStopTime");
            this.ultraGroupBoxStopTime.Name = "ultraGroupBoxStopTime";
            // 
            // ultraLabelStoptimeUnit
            // 
            resources.ApplyResources(this.ultraLabelStoptimeUnit, "ultraLabelStoptimeUnit");
            this.ultraLabelStoptimeUnit.Name = "ultraLabelStoptimeUnit";
            // 
            // ultraNumericEditorStoptime
            // 
            resources.ApplyResources(this.ultraNumericEditorStoptime, "ultraNumericEditorStoptime");
            this.ultraNumericEditorStoptime.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorStoptime.Increment = 0D;
            this.ultraNumericEditorStoptime.MaskInput = "{double:5.2}";
            this.ultraNumericEditorStoptime.Name = "ultraNumericEditorStoptime";
            this.ultraNumericEditorStoptime.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorStoptime.PromptChar = ' ';
            // 
            // ultraOptionSetStopTimeMode
            // 
            resources.ApplyResources(this.ultraOptionSetStopTimeMode, "ultraOptionSetStopTimeMode");
            this.ultraOptionSetStopTimeMode.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraOptionSetStopTimeMode.ItemOrigin = new Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetStopTimeMode.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetStopTimeMode.ItemSpacingVertical = 11;
            this.ultraOptionSetStopTimeMode.Name = "ultraOptionSetStopTimeMode";
            this.ultraOptionSetStopTimeMode.TextIndentation = 10;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxStopTime);
            this.MinimumSize = new Size(200, 105);
            this.Name = "StopTime4PumpsInjectorsUserCtrl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxStopTime)).EndInit();
            this.ultraGroupBoxStopTime.ResumeLayout(false);
            this.ultraGroupBoxStopTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorStoptime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetStopTimeMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
