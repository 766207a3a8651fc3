/*
 * Shows a pump switch choice as an option set inside a group box and binds it to the Pump part of
 * FlexCube device settings. The constructor builds the designer controls, creates a binding source
 * for PumpSettingsType, then fills the option set and binds its Value to PumpSwitchState. SetData
 * later points that source at a real Pump object, so it must be called after construction.
 */
namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Agilent.LCDrivers.FlexCube.BusinessObjects;
	using Agilent.LCDrivers.RapidControl.UIControls;
	/// <summary>
	/// Summary description for SwitchPumpControl.
	/// </summary>
	public class SwitchPumpControl : CommonBaseControl
	{
		private BindingSource m_pumpSource;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSwitchPump;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSwitchPump;

		/// <summary>
		/// Constructor
		/// </summary>
		public SwitchPumpControl()
		{
			// Must run first, because it creates ultraOptionSetSwitchPump, which Initialize then
			// configures.
			InitializeComponent();
			m_pumpSource = CreateBindingSource(typeof(PumpSettingsType));
			Initialize();
		}

        /// <summary>
		/// Initialize the control
		/// </summary>
		private void Initialize()
		{
            ultraOptionSetSwitchPump.DataSource = PumpSettingsType.GetSwitchPumpList();
            ultraOptionSetSwitchPump.DisplayMember = "DisplayText";
            ultraOptionSetSwitchPump.ValueMember = "Value";
            // With OnPropertyChanged, a new selection is written to PumpSwitchState as soon as the
            // option set's Value changes, not when the control is validated.
            ultraOptionSetSwitchPump.DataBindings.Add("Value", m_pumpSource, "PumpSwitchState", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
		}


		/// <summary>
		/// Set Data
		/// </summary>
		/// <param name="settings"></param>
		public void SetData(FlexCubeDeviceSettings settings)
		{
            // Only the DataSource is swapped, so the binding made in Initialize stays in place and
            // now reads and writes the new Pump object.
            m_pumpSource.DataSource = settings.Pump;
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwitchPumpControl));
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.ultraOptionSetSwitchPump = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxSwitchPump = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSwitchPump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSwitchPump)).BeginInit();
            this.ultraGroupBoxSwitchPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraOptionSetSwitchPump
            // 
            resources.ApplyResources(this.ultraOptionSetSwitchPump, "ultraOptionSetSwitchPump");
            this.ultraOptionSetSwitchPump.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            valueListItem5.DataValue = "ValueListItem2";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            this.ultraOptionSetSwitchPump.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.ultraOptionSetSwitchPump.ItemSpacingHorizontal = 20;
            this.ultraOptionSetSwitchPump.ItemSpacingVertical = 15;
            this.ultraOptionSetSwitchPump.Name = "ultraOptionSetSwitchPump";
            this.ultraOptionSetSwitchPump.TextIndentation = 10;
            // 
            // ultraGroupBoxSwitchPump
            // 
            this.ultraGroupBoxSwitchPump.Controls.Add(this.ultraOptionSetSwitchPump);
            resources.ApplyResources(this.ultraGroupBoxSwitchPump, "ultraGroupBoxSwitchPump");
            this.ultraGroupBoxSwitchPump.Name = "ultraGroupBoxSwitchPump";
            // 
            // SwitchPumpControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxSwitchPump);
            this.Name = "SwitchPumpControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSwitchPump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSwitchPump)).EndInit();
            this.ultraGroupBoxSwitchPump.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

       }
       #endregion
    }
}
