/*
 * Editor panel for a time-table entry that runs a pump for a time. The constructor builds the
 * designer layout and registers a help page. It then binds a numeric editor and a unit label to
 * the entry's PumpOnTime and PumpOnTime_Unit properties through a binding source from the base
 * class, and passes the entry, cast to ITTPumpFor, to an embedded pump options control. On
 * disposal, bindings across the whole control tree are cleared before the designer container and
 * the base class are disposed.
 */
using System.Windows.Forms;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    public class TTPumpForTime : FlexCubeTTBase
    {
		public TTPumpForTime(DriverBaseBO.TimeTableEntryBaseType entry, UltraGrid imeTableUltraGrid): base(entry, imeTableUltraGrid)
        {
		    // Must run first, because the help provider and every bound control are created here;
		    // the lines below would otherwise use null fields.
		    InitializeComponent();
		    InitializeHelp(helpProviderTTUI, DEFAULT_HELP_PAGE);

			BindingSource bindingSource = CreateBindingSource(entry);

			// OnPropertyChanged writes the editor's value back to PumpOnTime as soon as it
			// changes, not only when the editor loses focus.
			ultraNumericEditorDuration.DataBindings.Add("Value", bindingSource, "PumpOnTime",  true, DataSourceUpdateMode.OnPropertyChanged);

            // Never makes this binding one-way, so the label shows the entry's unit but never
            // writes back to it.
            ultraLabelOnTimeUnit.DataBindings.Add("Text", bindingSource, "PumpOnTime_Unit",  true, DataSourceUpdateMode.Never);

			// The cast throws InvalidCastException if the entry does not implement ITTPumpFor.
			ttSelectPumpOptionsControl1.SetData((ITTPumpFor)entry);

            ultraLabelInfo.Text = DriverResources.String_CheckedParametersInfo;
        }

        /// <summary>
        /// Works depth-first, clearing each child's bindings before the control's own, so one call
        /// on the panel reaches every nested control.
        /// </summary>
        private static void ClearDataBindings(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                ClearDataBindings(childControl);
            }

            control.DataBindings.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
			{
				ClearDataBindings(this);

                if (components != null)
                    components.Dispose();
			}

            base.Dispose(disposing);
        }

	#region Windows Form Designer generated code

	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTPumpForTime));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelNote = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDuration = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ttSelectPumpOptionsControl1 = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.TTSelectPumpOptionsControl();
            this.ultraLabelOnTimeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTime = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttSelectPumpOptionsControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelNote);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelInfo);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorDuration);
            this.ultraGroupBox1.Controls.Add(this.ttSelectPumpOptionsControl1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelOnTimeUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTime);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelNote
            // 
            resources.ApplyResources(this.ultraLabelNote, "ultraLabelNote");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelNote, resources.GetString("ultraLabelNote.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelNote, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelNote.HelpNavigator"))));
            this.ultraLabelNote.Name = "ultraLabelNote";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelNote, ((bool)(resources.GetObject("ultraLabelNote.ShowHelp"))));
            // 
            // ultraLabelInfo
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelInfo, resources.GetString("ultraLabelInfo.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelInfo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInfo.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInfo, "ultraLabelInfo");
            this.ultraLabelInfo.Name = "ultraLabelInfo";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelInfo, ((bool)(resources.GetObject("ultraLabelInfo.ShowHelp"))));
            // 
            // ultraNumericEditorDuration
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorDuration, resources.GetString("ultraNumericEditorDuration.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorDuration.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorDuration, "ultraNumericEditorDuration");
            this.ultraNumericEditorDuration.Name = "ultraNumericEditorDuration";
            this.ultraNumericEditorDuration.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorDuration, ((bool)(resources.GetObject("ultraNumericEditorDuration.ShowHelp"))));
            // 
            // ttSelectPumpOptionsControl1
            // 
            this.ttSelectPumpOptionsControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ttSelectPumpOptionsControl1, "ttSelectPumpOptionsControl1");
            this.helpProviderTTUI.SetHelpKeyword(this.ttSelectPumpOptionsControl1, resources.GetString("ttSelectPumpOptionsControl1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ttSelectPumpOptionsControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ttSelectPumpOptionsControl1.HelpNavigator"))));
            this.ttSelectPumpOptionsControl1.MinimumSize = new System.Drawing.Size(262, 82);
            this.ttSelectPumpOptionsControl1.Name = "ttSelectPumpOptionsControl1";
            this.helpProviderTTUI.SetShowHelp(this.ttSelectPumpOptionsControl1, ((bool)(resources.GetObject("ttSelectPumpOptionsControl1.ShowHelp"))));
            // 
            // ultraLabelOnTimeUnit
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelOnTimeUnit.Appearance = appearance1;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelOnTimeUnit, resources.GetString("ultraLabelOnTimeUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelOnTimeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOnTimeUnit.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOnTimeUnit, "ultraLabelOnTimeUnit");
            this.ultraLabelOnTimeUnit.Name = "ultraLabelOnTimeUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelOnTimeUnit, ((bool)(resources.GetObject("ultraLabelOnTimeUnit.ShowHelp"))));
            // 
            // ultraLabelTime
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelTime.Appearance = appearance2;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTime, resources.GetString("ultraLabelTime.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTime.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelTime, "ultraLabelTime");
            this.ultraLabelTime.Name = "ultraLabelTime";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTime, ((bool)(resources.GetObject("ultraLabelTime.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTPumpForTime
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximumSize = new System.Drawing.Size(376, 201);
            this.MinimumSize = new System.Drawing.Size(376, 201);
            this.Name = "TTPumpForTime";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ttSelectPumpOptionsControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

		Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		Infragistics.Win.Misc.UltraLabel ultraLabel1;
		System.Windows.Forms.HelpProvider helpProviderTTUI;
        Infragistics.Win.Misc.UltraLabel ultraLabelOnTimeUnit;
        Infragistics.Win.Misc.UltraLabel ultraLabelTime;
        private UIControls.TTSelectPumpOptionsControl ttSelectPumpOptionsControl1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNote;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInfo;

        /// <summary>
        /// Help page name passed to InitializeHelp in the constructor.
        /// </summary>
        private const string DEFAULT_HELP_PAGE = "LC_FlexCube_Method_TTPumpTime.htm";
		#endregion    
	}
}
