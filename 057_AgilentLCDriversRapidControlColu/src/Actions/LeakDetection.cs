/*
 * A user control that shows the compartment's leak detection modes as an option set. Its selected
 * value is bound to a data member of a source that SetData supplies later.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
    /// <summary>
    /// The column compartment's leak sensor setting: whether the sensor reports a leak error or a
    /// condensation info event.
    /// </summary>
    public class LeakDetection : CommonBaseControl
    {
        private System.Windows.Forms.BindingSource m_bindingSource;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxControl;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetLeakDetection;

        public LeakDetection()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();

            ultraOptionSetLeakDetection.DataSource = ColumnCompMethod.GetLeakDetectionModeEnumStringList();
            ultraOptionSetLeakDetection.DisplayMember = "DisplayText";
            ultraOptionSetLeakDetection.ValueMember = "Value";
        }

        /// <summary>
        /// Binds the option set to the given member of the device settings; once only.
        /// </summary>
        public void SetData(object dataSource, String dataMember)
        {
            // A non-null DataSource means SetData has already run, so a second call throws instead
            // of adding a duplicate Value binding.
            if (m_bindingSource.DataSource != null) throw new Exception("SetData can only be called once");
            m_bindingSource.DataSource = dataSource;
            // Formatting is enabled and the update mode is OnPropertyChanged, so picking an option
            // writes its Value to the bound member at once.
            this.ultraOptionSetLeakDetection.DataBindings.Add("Value", m_bindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void InitializeComponent()
        {
            this.ultraGroupBoxControl = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetLeakDetection = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBoxControl
            // 
            this.ultraGroupBoxControl.Controls.Add(this.ultraOptionSetLeakDetection);
            this.ultraGroupBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxControl.Name = "ultraGroupBoxControl";
            this.ultraGroupBoxControl.Text = "Leak detection";
            // 
            // ultraOptionSetLeakDetection
            // 
            this.ultraOptionSetLeakDetection.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraOptionSetLeakDetection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraOptionSetLeakDetection.ItemSpacingVertical = 11;
            this.ultraOptionSetLeakDetection.Name = "ultraOptionSetLeakDetection";
            // 
            // LeakDetection
            // 
            this.Controls.Add(this.ultraGroupBoxControl);
            this.MinimumSize = new System.Drawing.Size(200, 85);
            this.Name = "LeakDetection";
            this.Size = new System.Drawing.Size(200, 85);
            this.ultraGroupBoxControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
