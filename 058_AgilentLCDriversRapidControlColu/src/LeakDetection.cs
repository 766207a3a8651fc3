/*
 * Shows a leak detection mode as a set of option buttons and binds the chosen value to one member
 * of a data object that the caller supplies. The constructor builds the layout, gets a binding
 * source from the base control and fills the options from a list of display-text/value pairs.
 * SetData must then be called once to attach the data. After that, each selection is written
 * straight back to it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.ColumnComp;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// This class is a UI control that serves the ColumnCompCluster LeakDetection component.
    /// It handles data transfer between the ColumnCompCluster LeakDetection UI and the
    /// appropriate ColumnCompCluster component.
    /// </summary>
    public class LeakDetection : CommonBaseControl
    {
        private System.Windows.Forms.BindingSource m_bindingSource;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxControl;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetLeakDetection;
        private System.Windows.Forms.BindingSource bindingSourceLeakDetection;

        public LeakDetection()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();

            // Each list item supplies DisplayText for the button label and Value for the stored
            // mode, matching the two member names set next.
            ultraOptionSetLeakDetection.DataSource = (ColumnCompClusterMethod.GetLeakDetectionModeEnumStringList());
            ultraOptionSetLeakDetection.DisplayMember = "DisplayText";
            ultraOptionSetLeakDetection.ValueMember = "Value";
        }

        /// <summary>
        /// *********** DO NOT MODIFY THIS CODE !!!
        /// </summary>
        public void SetData(object dataSource, String dataMember)
        {
            // A null dataSource leaves DataSource null, so this guard would still accept a later
            // call.
            if (m_bindingSource.DataSource != null) throw new Exception("SetData can only be called once");
            m_bindingSource.DataSource = dataSource;
            // OnPropertyChanged pushes each new selection into the data member at once instead of
            // waiting for validation, and the true argument turns on formatting between the option
            // value and the member's type.
            this.ultraOptionSetLeakDetection.DataBindings.Add("Value", m_bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeakDetection));
            Infragistics.Win.ValueListItem valueListItemOn = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItemOff = new Infragistics.Win.ValueListItem();
            this.ultraGroupBoxControl = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetLeakDetection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.bindingSourceLeakDetection = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxControl)).BeginInit();
            this.ultraGroupBoxControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLeakDetection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeakDetection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxControl
            // 
            this.ultraGroupBoxControl.Controls.Add(this.ultraOptionSetLeakDetection);
            resources.ApplyResources(this.ultraGroupBoxControl, "ultraGroupBoxControl");
            this.ultraGroupBoxControl.Name = "ultraGroupBoxControl";
            // 
            // ultraOptionSetLeakDetection
            // 
            resources.ApplyResources(this.ultraOptionSetLeakDetection, "ultraOptionSetLeakDetection");
            this.ultraOptionSetLeakDetection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetLeakDetection.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItemOn.DataValue = 0m;
            resources.ApplyResources(valueListItemOn, "valueListItem1");
            valueListItemOff.DataValue = 1m;
            resources.ApplyResources(valueListItemOff, "valueListItem2");
            this.ultraOptionSetLeakDetection.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItemOn,
            valueListItemOff});
            this.ultraOptionSetLeakDetection.ItemSpacingVertical = 11;
            this.ultraOptionSetLeakDetection.Name = "ultraOptionSetLeakDetection";
            this.ultraOptionSetLeakDetection.TextIndentation = 10;
            // 
            // LeakDetection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxControl);
            this.MinimumSize = new System.Drawing.Size(200, 92);
            this.Name = "LeakDetection";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxControl)).EndInit();
            this.ultraGroupBoxControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLeakDetection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLeakDetection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
