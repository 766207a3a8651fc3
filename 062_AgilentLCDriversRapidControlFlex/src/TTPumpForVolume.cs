/*
 * Editor panel for a time-table entry that runs a pump for a volume, built like the time panel.
 * The designer layout is created and a help page registered. A binding source from the base class
 * then connects the volume editor's input mask and value, and the unit label, to the entry's
 * Volume_InputMask, Volume and Volume_Unit properties. The entry, cast to ITTPumpFor, also feeds
 * the embedded pump options control. Disposal clears every binding in the control tree before
 * disposing the designer container and the base class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    public class TTPumpForVolume : FlexCubeTTBase
    {
		public TTPumpForVolume(DriverBaseBO.TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid): base(entry, timeTableUltraGrid)
        {
		    InitializeComponent();

		    // The page name is passed inline here, where the time panel uses a constant.
		    InitializeHelp(helpProviderTTUI, "LC_FlexCube_Method_TTPumpVolume.htm");

			BindingSource bindingSource = CreateBindingSource(entry);

            // The mask flows only from the entry into the editor. It is bound before Value, so the
            // editor already holds the entry's mask when the value arrives.
            ultraNumericEditorVolume.DataBindings.Add("MaskInput", bindingSource, "Volume_InputMask", true, DataSourceUpdateMode.Never);
			
            // Edits are written back to Volume on each change; the designer sets this editor to
            // Double.
            ultraNumericEditorVolume.DataBindings.Add("Value", bindingSource, "Volume",  true, DataSourceUpdateMode.OnPropertyChanged);

			ultraLabelVolumeUnit.DataBindings.Add("Text", bindingSource, "Volume_Unit",  true, DataSourceUpdateMode.Never);

            ultraLabelInfo.Text = DriverResources.String_CheckedParametersInfo;

            // Throws InvalidCastException if the entry does not implement ITTPumpFor. Here it runs
            // after the bindings are set up.
            ttSelectPumpOptionsControl1.SetData((ITTPumpFor)entry);
        }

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
				// Clearing the bindings first makes the controls release their Binding objects,
				// which refer to the entry's binding source, before anything is disposed.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTPumpForVolume));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelNote = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInfo = new Infragistics.Win.Misc.UltraLabel();
            this.ttSelectPumpOptionsControl1 = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.TTSelectPumpOptionsControl();
            this.ultraNumericEditorVolume = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabelVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ttSelectPumpOptionsControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.ultraLabelNote);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelInfo);
            this.ultraGroupBox1.Controls.Add(this.ttSelectPumpOptionsControl1);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorVolume);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVolumeUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelVolume);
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
            // ultraNumericEditorVolume
            // 
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorVolume, resources.GetString("ultraNumericEditorVolume.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorVolume.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorVolume, "ultraNumericEditorVolume");
            this.ultraNumericEditorVolume.Name = "ultraNumericEditorVolume";
            this.ultraNumericEditorVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorVolume.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorVolume, ((bool)(resources.GetObject("ultraNumericEditorVolume.ShowHelp"))));
            // 
            // ultraLabelVolumeUnit
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelVolumeUnit.Appearance = appearance1;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelVolumeUnit, resources.GetString("ultraLabelVolumeUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelVolumeUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVolumeUnit.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelVolumeUnit, "ultraLabelVolumeUnit");
            this.ultraLabelVolumeUnit.Name = "ultraLabelVolumeUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelVolumeUnit, ((bool)(resources.GetObject("ultraLabelVolumeUnit.ShowHelp"))));
            // 
            // ultraLabelVolume
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelVolume.Appearance = appearance2;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelVolume, resources.GetString("ultraLabelVolume.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelVolume.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelVolume, "ultraLabelVolume");
            this.ultraLabelVolume.Name = "ultraLabelVolume";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelVolume, ((bool)(resources.GetObject("ultraLabelVolume.ShowHelp"))));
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
            // TTPumpForVolume
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MaximumSize = new System.Drawing.Size(376, 201);
            this.MinimumSize = new System.Drawing.Size(376, 201);
            this.Name = "TTPumpForVolume";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ttSelectPumpOptionsControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}

		Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		Infragistics.Win.Misc.UltraLabel ultraLabel1;
		System.Windows.Forms.HelpProvider helpProviderTTUI;
        Infragistics.Win.Misc.UltraLabel ultraLabelVolumeUnit;
		Infragistics.Win.Misc.UltraLabel ultraLabelVolume;
		Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditorVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelNote;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInfo;
        private UIControls.TTSelectPumpOptionsControl ttSelectPumpOptionsControl1;
		#endregion    
    }
}
