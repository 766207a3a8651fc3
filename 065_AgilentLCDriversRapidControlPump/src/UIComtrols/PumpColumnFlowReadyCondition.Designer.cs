using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;
using CommonBaseControl = Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl;
using DataSet = System.Data.DataSet;
using System.Resources;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public class PumpColumnFlowReadyCondition : CommonBaseControl
    {
        BindingSource m_bindingSourceColumnFlowReadyConditionMode;
        BindingSource m_bindingSourcePumpMethod;

        public PumpColumnFlowReadyCondition() : base()
        {
            InitializeComponent();

            // Binding source
            m_bindingSourceColumnFlowReadyConditionMode = CreateBindingSource(typeof(ColumnFlowReadyConditionType));
            m_bindingSourcePumpMethod = CreateBindingSource(typeof(PumpMethod));

            this.UltraGroupBoxColumnFlowReadyCondition.DataBindings.Add("Enabled",
                                                           this.m_bindingSourcePumpMethod, "IsColumnFlowReadyConditionChangePossible",
                                                           true, DataSourceUpdateMode.OnPropertyChanged);
            ultraOptionSetColumnFlowReadyConditionMode.DataSource = ColumnFlowReadyConditionType.GetColumnFlowReadyConditionModeEnumStringList();
            ultraOptionSetColumnFlowReadyConditionMode.DisplayMember = "DisplayText";
            ultraOptionSetColumnFlowReadyConditionMode.ValueMember = "Value";

            ultraOptionSetColumnFlowReadyConditionMode.DataBindings.Add("Value",
                m_bindingSourceColumnFlowReadyConditionMode, "ColumnFlowReadyConditionMode", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorDeviation.DataBindings.Add("Value",
                m_bindingSourceColumnFlowReadyConditionMode, "Deviation", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraNumericEditorDeviation.DataBindings.Add("Enabled",
                m_bindingSourceColumnFlowReadyConditionMode, "DeviationSpecified", true, DataSourceUpdateMode.Never);
            this.ultraLabelDeviationUnit.DataBindings.Add("Text",
                m_bindingSourceColumnFlowReadyConditionMode, "Deviation_Unit", true, DataSourceUpdateMode.OnPropertyChanged);

        }

        public void SetData(PumpMethod data)
        {
            m_bindingSourcePumpMethod.DataSource = data;
            m_bindingSourceColumnFlowReadyConditionMode.DataSource = data.ColumnFlowReadyCondition;

           }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpColumnFlowReadyCondition));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonEditor = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraOptionSetColumnFlowReadyConditionMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraGroupBoxColumnFlowReadyCondition = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorDeviation = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelDeviationUnit = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetColumnFlowReadyConditionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxColumnFlowReadyCondition)).BeginInit();
            this.UltraGroupBoxColumnFlowReadyCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraOptionSetColumnFlowReadyConditionMode
            // 
            resources.ApplyResources(this.ultraOptionSetColumnFlowReadyConditionMode, "ultraOptionSetColumnFlowReadyConditionMode");
            this.ultraOptionSetColumnFlowReadyConditionMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraOptionSetColumnFlowReadyConditionMode.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "Always_Ready";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "Deviation_Set";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetColumnFlowReadyConditionMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetColumnFlowReadyConditionMode.ItemSpacingVertical = 11;
            this.ultraOptionSetColumnFlowReadyConditionMode.Name = "ultraOptionSetColumnFlowReadyConditionMode";
            this.ultraOptionSetColumnFlowReadyConditionMode.TextIndentation = 10;
            // 
            // UltraGroupBoxColumnFlowReadyCondition
            // 
            this.UltraGroupBoxColumnFlowReadyCondition.Controls.Add(this.ultraNumericEditorDeviation);
            this.UltraGroupBoxColumnFlowReadyCondition.Controls.Add(this.ultraOptionSetColumnFlowReadyConditionMode);
            this.UltraGroupBoxColumnFlowReadyCondition.Controls.Add(this.ultraLabelDeviationUnit);
            resources.ApplyResources(this.UltraGroupBoxColumnFlowReadyCondition, "UltraGroupBoxColumnFlowReadyCondition");
            this.UltraGroupBoxColumnFlowReadyCondition.Name = "UltraGroupBoxColumnFlowReadyCondition";
            // 
            // ultraNumericEditorDeviation
            // 
            resources.ApplyResources(this.ultraNumericEditorDeviation, "ultraNumericEditorDeviation");
            this.ultraNumericEditorDeviation.ButtonsRight.Add(spinEditorButtonEditor);
            this.ultraNumericEditorDeviation.Increment = 0D;
            this.ultraNumericEditorDeviation.MaskInput = "nnn";
            this.ultraNumericEditorDeviation.Name = "ultraNumericEditorDeviation";
            this.ultraNumericEditorDeviation.PromptChar = ' ';
            // 
            // ultraLabelDeviationUnit
            // 
            resources.ApplyResources(this.ultraLabelDeviationUnit, "ultraLabelDeviationUnit");
            this.ultraLabelDeviationUnit.Name = "ultraLabelDeviationUnit";
            // 
            // PumpColumnFlowReadyCondition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraGroupBoxColumnFlowReadyCondition);
            this.MinimumSize = new System.Drawing.Size(235, 85);
            this.Name = "PumpColumnFlowReadyCondition";
          
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetColumnFlowReadyConditionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBoxColumnFlowReadyCondition)).EndInit();
            this.UltraGroupBoxColumnFlowReadyCondition.ResumeLayout(false);
            this.UltraGroupBoxColumnFlowReadyCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private IContainer components;
        private UltraOptionSet ultraOptionSetColumnFlowReadyConditionMode;
        private UltraGroupBox UltraGroupBoxColumnFlowReadyCondition;
        private UltraLabel ultraLabelDeviationUnit;
        private TallalorNumericEditor ultraNumericEditorDeviation;
    }
}
