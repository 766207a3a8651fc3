/*
 * Two pump timetable editor controls, one for a flow change and one for a high-pressure-limit
 * change, each edit a single timetable entry. Each constructor builds its child controls from
 * resources, sets up context help, and then binds the numeric editor's value, its input mask and a
 * unit label to named properties of a binding source built from the entry by CreateBindingSource.
 * The bindings need the controls that InitializeComponent creates, so it must run first.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.DriverBase.DriverLibrary;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers;
using LCBaseBO = Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Method parameter control for change flow
    /// </summary>
    public class TTFlow : PumpTTBase
    {
        private IContainer components = null;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelFlow;
        private TallalorNumericEditor  ultraNumericEditorFlow;
        private UltraLabel ultraLabel1;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;

        /// <summary>
        /// The entry must be a MethodPart whose Root.Configuration is a PumpConfig, or the casts in
        /// the switch below throw InvalidCastException.
        /// </summary>
        public TTFlow(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid): base(entry, TimeTableUltraGrid)
        {
            // Must come first, because every control field used below stays null until this call
            // creates it.
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_QuatPump_Method_TTChangeFlow.htm");
            // The editor's help keyword depends on the device type. Any device type other than
            // Nano, Bin or Quat sets no editor-specific keyword here.
            switch (((PumpConfig)((MethodPart)entry).Root.Configuration).DeviceCapability.SupportedPumpCapabilities.DeviceType)
            {
                case DeviceTypeEnum.Nano:
                    helpProviderTTUI.SetHelpKeyword(ultraNumericEditorFlow, "LC_CapNanoPump_Method_TT_ChangeFlow.htm");
                    break;
                case DeviceTypeEnum.Bin:
                    helpProviderTTUI.SetHelpKeyword(ultraNumericEditorFlow, "LC_BinPump_Method_TTChangeFlow.htm");
                    break;
                case DeviceTypeEnum.Quat:
                    helpProviderTTUI.SetHelpKeyword(ultraNumericEditorFlow, "LC_QuatPump_Method_TTChangeFlow.htm");
                    break;
            }


            // Initial data binding
            //
            BindingSource bs = CreateBindingSource(entry);

            // With OnPropertyChanged, each change of the editor's value is written straight back
            // to the entry's property, rather than only when focus leaves the editor.
            ultraNumericEditorFlow.DataBindings.Add("Value", bs, "Flow_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // The input mask is bound to the entry, so the allowed digits and decimals follow what
            // the entry reports.
            ultraNumericEditorFlow.DataBindings.Add("MaskInput", bs, "Flow_InputMask", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraLabel1.DataBindings.Add("Text", bs, "Flow_Unit", true, DataSourceUpdateMode.OnPropertyChanged); 

        }

        
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose. A finalizer call, where
            // disposing is false, goes straight to the base.
            if (disposing)
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer-generated layout. BeginInit and SuspendLayout wrap every property assignment,
        /// so the layout is calculated once, at the matching EndInit and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTFlow));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFlow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFlow = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSharpCornersThickRaised;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFlow);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelFlow);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraNumericEditorFlow
            // 
            this.ultraNumericEditorFlow.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorFlow, resources.GetString("ultraNumericEditorFlow.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFlow.HelpNavigator"))));
            this.ultraNumericEditorFlow.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorFlow, "ultraNumericEditorFlow");
            this.ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            this.ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFlow.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorFlow, ((bool)(resources.GetObject("ultraNumericEditorFlow.ShowHelp"))));
            // 
            // ultraLabelFlow
            // 
            resources.ApplyResources(this.ultraLabelFlow, "ultraLabelFlow");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelFlow, resources.GetString("ultraLabelFlow.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFlow.HelpNavigator"))));
            this.ultraLabelFlow.Name = "ultraLabelFlow";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelFlow, ((bool)(resources.GetObject("ultraLabelFlow.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTFlow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTFlow";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }


    /// <summary>
    /// Method parameter control for change HighPressureLimit
    /// </summary>
    public class TTHighPressureLimit : PumpTTBase
    {        
        private IContainer components = null;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelUnit;
        private UltraLabel ultraLabelHighPressure;
        private TallalorNumericEditor ultraNumericEditorHighPressureLimit; 

        public TTHighPressureLimit(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid): base(entry, TimeTableUltraGrid)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
                // Initialize basic help
            InitializeHelp(helpProviderTTUI, "LC_Pumps_Method_TTChangeMaxPressureLimit.htm");

            // Initial data binding
            //
            BindingSource bs = CreateBindingSource(entry);

            ultraNumericEditorHighPressureLimit.DataBindings.Add("Value", bs, "HighPressureLimit_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
            // DataSourceUpdateMode.Never makes the mask flow one way only, from the entry to the
            // editor. The bound value replaces the mask set on the editor in InitializeComponent.
            ultraNumericEditorHighPressureLimit.DataBindings.Add("MaskInput", bs, "HighPressureLimit_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelUnit.DataBindings.Add("Text", bs, "HighPressureLimit_Unit", true, DataSourceUpdateMode.OnPropertyChanged); 

        }
                
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Unlike TTFlow, this creates a components container, so Dispose has a non-null container
        /// to release.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTHighPressureLimit));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorHighPressureLimit = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelHighPressure = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorHighPressureLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSharpCornersThickRaised;
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorHighPressureLimit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelUnit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelHighPressure);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraNumericEditorHighPressureLimit
            // 
            this.ultraNumericEditorHighPressureLimit.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.ultraNumericEditorHighPressureLimit, resources.GetString("ultraNumericEditorHighPressureLimit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraNumericEditorHighPressureLimit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorHighPressureLimit.HelpNavigator"))));
            this.ultraNumericEditorHighPressureLimit.Increment = 0.1D;
            resources.ApplyResources(this.ultraNumericEditorHighPressureLimit, "ultraNumericEditorHighPressureLimit");
            this.ultraNumericEditorHighPressureLimit.MaskInput = "{double:4.2}";
            this.ultraNumericEditorHighPressureLimit.Name = "ultraNumericEditorHighPressureLimit";
            this.ultraNumericEditorHighPressureLimit.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorHighPressureLimit.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.ultraNumericEditorHighPressureLimit, ((bool)(resources.GetObject("ultraNumericEditorHighPressureLimit.ShowHelp"))));
            // 
            // ultraLabelUnit
            // 
            resources.ApplyResources(this.ultraLabelUnit, "ultraLabelUnit");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelUnit, resources.GetString("ultraLabelUnit.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUnit.HelpNavigator"))));
            this.ultraLabelUnit.Name = "ultraLabelUnit";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelUnit, ((bool)(resources.GetObject("ultraLabelUnit.ShowHelp"))));
            // 
            // ultraLabelHighPressure
            // 
            resources.ApplyResources(this.ultraLabelHighPressure, "ultraLabelHighPressure");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelHighPressure, resources.GetString("ultraLabelHighPressure.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelHighPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelHighPressure.HelpNavigator"))));
            this.ultraLabelHighPressure.Name = "ultraLabelHighPressure";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelHighPressure, ((bool)(resources.GetObject("ultraLabelHighPressure.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTHighPressureLimit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTHighPressureLimit";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorHighPressureLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }        
    }
}
