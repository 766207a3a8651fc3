/*
 * Shows a purge setting as a two-choice option set (values true and false) next to a nested
 * purging control, and feeds both the same data object. The constructor binds the option set's
 * Value to the PurgeOn property through a binding source. SetData then assigns the real data
 * object to that source and hands it to the nested control. ValidateInput returns the nested
 * control's own validation result.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public class Purge : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        private BindingSource m_bindingSourcePurge;

        private IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxStopTime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPurgeMode;
        private Agilent.LCDrivers.RapidControl.Pump.UIComtrols.ControlCapNanoPurging controlCapNanoPurging1;
        private HelpProvider helpProviderCapNanoPurging;

        public Purge()
        {
            InitializeComponent();

            m_bindingSourcePurge = CreateBindingSource(typeof(CapNanoPurgeType));
            // The binding is made before any data exists, so it follows whatever object SetData
            // later assigns. OnPropertyChanged writes each option click straight back to PurgeOn.
            UltraOptionSetPurge.DataBindings.Add(new Binding("Value", m_bindingSourcePurge, "PurgeOn", true, DataSourceUpdateMode.OnPropertyChanged));

        }

        public void SetData(ICapNanoPurgeType data)
        {
            m_bindingSourcePurge.DataSource = data;

            controlCapNanoPurging1.SetData(data);          
        }

        public Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetPurge
        {
            get
            {
                return ultraOptionSetPurgeMode;
            }
        }

        public bool ValidateInput()
        {
            return controlCapNanoPurging1.ValidateInput();                           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Purge));
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            this.ultraGroupBoxStopTime = new Infragistics.Win.Misc.UltraGroupBox();
            this.controlCapNanoPurging1 = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.ControlCapNanoPurging();
            this.ultraOptionSetPurgeMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProviderCapNanoPurging = new HelpProvider();
            ((ISupportInitialize)(this.ultraGroupBoxStopTime)).BeginInit();
            this.ultraGroupBoxStopTime.SuspendLayout();
            ((ISupportInitialize)(this.controlCapNanoPurging1)).BeginInit();
            ((ISupportInitialize)(this.ultraOptionSetPurgeMode)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxStopTime
            // 
            this.ultraGroupBoxStopTime.Controls.Add(this.controlCapNanoPurging1);
            this.ultraGroupBoxStopTime.Controls.Add(this.ultraOptionSetPurgeMode);
            resources.ApplyResources(this.ultraGroupBoxStopTime, "ultraGroupBoxStopTime");
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraGroupBoxStopTime, resources.GetString("ultraGroupBoxStopTime.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraGroupBoxStopTime, ((HelpNavigator)(resources.GetObject("ultraGroupBoxStopTime.HelpNavigator"))));
            this.ultraGroupBoxStopTime.Name = "ultraGroupBoxStopTime";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraGroupBoxStopTime, ((bool)(resources.GetObject("ultraGroupBoxStopTime.ShowHelp"))));
            // 
            // controlCapNanoPurging1
            // 
            resources.ApplyResources(this.controlCapNanoPurging1, "controlCapNanoPurging1");
            this.controlCapNanoPurging1.BackColor = Color.Transparent;
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.controlCapNanoPurging1, resources.GetString("controlCapNanoPurging1.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.controlCapNanoPurging1, ((HelpNavigator)(resources.GetObject("controlCapNanoPurging1.HelpNavigator"))));
            this.controlCapNanoPurging1.Name = "controlCapNanoPurging1";
            this.helpProviderCapNanoPurging.SetShowHelp(this.controlCapNanoPurging1, ((bool)(resources.GetObject("controlCapNanoPurging1.ShowHelp"))));
            // 
            // ultraOptionSetPurgeMode
            // 
            this.ultraOptionSetPurgeMode.BorderStyle = UIElementBorderStyle.None;
            this.helpProviderCapNanoPurging.SetHelpKeyword(this.ultraOptionSetPurgeMode, resources.GetString("ultraOptionSetPurgeMode.HelpKeyword"));
            this.helpProviderCapNanoPurging.SetHelpNavigator(this.ultraOptionSetPurgeMode, ((HelpNavigator)(resources.GetObject("ultraOptionSetPurgeMode.HelpNavigator"))));
            this.ultraOptionSetPurgeMode.ItemOrigin = new Point(5, 5);
            valueListItem1.DataValue = true;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = false;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetPurgeMode.Items.AddRange(new ValueListItem[] {
                valueListItem1,
                valueListItem2});
            this.ultraOptionSetPurgeMode.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetPurgeMode, "ultraOptionSetPurgeMode");
            this.ultraOptionSetPurgeMode.Name = "ultraOptionSetPurgeMode";
            this.helpProviderCapNanoPurging.SetShowHelp(this.ultraOptionSetPurgeMode, ((bool)(resources.GetObject("ultraOptionSetPurgeMode.ShowHelp"))));
            this.ultraOptionSetPurgeMode.TextIndentation = 10;
            // 
            // helpProviderCapNanoPurging
            // 
            resources.ApplyResources(this.helpProviderCapNanoPurging, "helpProviderCapNanoPurging");
            // 
            // Purge
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxStopTime);
            this.MinimumSize = new Size(200, 90);
            this.Name = "Purge";
            ((ISupportInitialize)(this.ultraGroupBoxStopTime)).EndInit();
            this.ultraGroupBoxStopTime.ResumeLayout(false);
            ((ISupportInitialize)(this.controlCapNanoPurging1)).EndInit();
            ((ISupportInitialize)(this.ultraOptionSetPurgeMode)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
