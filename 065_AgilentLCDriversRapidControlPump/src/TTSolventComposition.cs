/*
 * A WinForms editor for one timetable entry that changes a pump's solvent composition. The
 * constructor builds the controls and then chooses help pages from the device series and pump
 * channel count. It then binds four percentage editors and a curve editor to the entry through a
 * binding source that the base class creates. Each time the control's visibility changes, the
 * handler reads the solvent list of the method that owns the entry. It enables the B–D controls to
 * match that list and hides C and D for two-channel pumps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;


using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Relies on PumpTTBase for DeviceCapability, InitializeHelp and CreateBindingSource.
    /// </summary>
    public class TTSolventComposition : PumpTTBase
    {
        /// <summary>
        /// The entry being edited. The constructor casts it to ChangeSolventCompositionType and the
        /// visibility handler casts its Root to PumpMethod, so callers must pass an entry that
        /// satisfies both casts or an InvalidCastException follows.
        /// </summary>
        private readonly Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType m_instruction;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private TallalorNumericEditor UltraNumericEditorSolventD;
        private TallalorNumericEditor UltraNumericEditorSolventC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentageC;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentageD;
        private TallalorNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentageB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentageA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;        
        private HelpProvider helpProviderTTUI;
        private TallalorNumericEditor UltraNumericEditorSolventA;
        private TallalorNumericEditor tallalorNumericEditorCurve;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurve;


        /// <summary>
        /// The entry is stored before InitializeComponent runs. The grid is only handed on to the
        /// base constructor.
        /// </summary>
        public TTSolventComposition(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            m_instruction = entry;
            // Must run before the help and binding calls below, because they dereference the
            // control fields this method creates; called earlier they would hit null references.
            InitializeComponent();

            // Sets the default help page for the whole control. The switches below then overwrite
            // the keywords for the B, C and D editors and for the control itself.
            this.InitializeHelp(this.helpProviderTTUI, "LC_BinPump_Method_TTChangeSolventComposition.htm");
            // Only the 1200 series sends two-channel pumps to the gradient-pump help page. Other
            // series send them to the binary-pump page. Four channels get the quaternary page in
            // both series. Any other channel count keeps the page set above.
            if (((Agilent.LCDrivers.LCBaseBO.LCDeviceCapabilityBaseType)this.DeviceCapability).DeviceSeries == Agilent.LCDrivers.LCBaseBO.DeviceSeriesEnum.Series1200)
            {
                switch (this.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
                {
                    case 2:
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventB, "LC_GradPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventC, "LC_GradPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventD, "LC_GradPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this, "LC_GradPump_Method_TTChangeSolventComposition.htm");
                        break;
                    case 4:
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventB, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventC, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventD, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
                {
                    case 2:
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventB, "LC_BinPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventC, "LC_BinPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventD, "LC_BinPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this, "LC_BinPump_Method_TTChangeSolventComposition.htm");
                        break;
                    case 4:
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventB, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventC, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventD, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        this.helpProviderTTUI.SetHelpKeyword(this, "LC_QuatPump_Method_TTChangeSolventComposition.htm");
                        break;
                    default:
                        break;
                }
            }
            // Set after the switches, so the curve editor gets this page whatever the series or
            // channel count, replacing the keyword it was given from resources.
            helpProviderTTUI.SetHelpKeyword(tallalorNumericEditorCurve, "LC_BinPump1290_Method_TTChangeCurve.htm");
            BindingSource bs = this.CreateBindingSource(entry);

            // OnPropertyChanged writes each edit straight into PercentA, while the Never mode on
            // MaskInput lets the mask flow only from the entry into the editor. That mask
            // overrides the designer's "{double:3.1}". Editor A is read-only and has no tab stop,
            // so it only shows PercentA.
            this.UltraNumericEditorSolventA.DataBindings.Add("Value", bs, "PercentA", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventA.DataBindings.Add("MaskInput", bs, "PercentA_InputMask", true, DataSourceUpdateMode.Never);

            this.UltraNumericEditorSolventB.DataBindings.Add("Value", bs, "PercentB", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventB.DataBindings.Add("MaskInput", bs, "PercentB_InputMask", true, DataSourceUpdateMode.Never);

            this.UltraNumericEditorSolventC.DataBindings.Add("Value", bs, "PercentC", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventC.DataBindings.Add("MaskInput", bs, "PercentC_InputMask", true, DataSourceUpdateMode.Never);

            this.UltraNumericEditorSolventD.DataBindings.Add("Value", bs, "PercentD", true, DataSourceUpdateMode.OnPropertyChanged);
            this.UltraNumericEditorSolventD.DataBindings.Add("MaskInput", bs, "PercentD_InputMask", true, DataSourceUpdateMode.Never);


            // The same update-mode split applies here: CurveType is written back on every change,
            // while its visibility is read only from the entry.
            this.tallalorNumericEditorCurve.DataBindings.Add("Value", bs, "CurveType", true, DataSourceUpdateMode.OnPropertyChanged);
            // The editor and its label share one visibility flag, so the curve column appears or
            // disappears as a unit.
            this.tallalorNumericEditorCurve.DataBindings.Add("Visible", bs, "CurveTypeSpecified", true, DataSourceUpdateMode.Never);
            this.ultraLabelCurve.DataBindings.Add("Visible", bs, "CurveTypeSpecified", true, DataSourceUpdateMode.Never);
            // Width is decided once, at construction. If CurveTypeSpecified changes later, the
            // bindings toggle the curve controls' visibility but the control is not resized.
            if (((ChangeSolventCompositionType)this.m_instruction).CurveTypeSpecified)
            {
                this.Width = 250;
            }
            else
            {
                this.Width = 120;
            }
        }

        /// <summary>
        /// Runs on both show and hide, so the enabled states are refreshed from the current pump
        /// method each time the entry becomes visible.
        /// </summary>
        private void TTSolventComposition_VisibleChanged(object sender, EventArgs e)
        {
            PumpMethod pumpMethod = (PumpMethod)this.m_instruction.Root;
            // Cases fall through with goto: with a count of 4, D, C and B are set (indexes 3, 2,
            // 1); with 3, only C and B; with 2, only B. Channel A is never touched here. Any other
            // count leaves every enabled state as it was.
            switch (pumpMethod.SolventComposition.Count)
            {
                case 4:
                    UltraNumericEditorSolventD.Enabled = pumpMethod.SolventComposition[3].PercentageSpecified;
                    ultraLabelPercentageD.Enabled = pumpMethod.SolventComposition[3].PercentageSpecified;
                    ultraLabelPercentD.Enabled = pumpMethod.SolventComposition[3].PercentageSpecified;
                    goto case 3;
                case 3:
                    UltraNumericEditorSolventC.Enabled = pumpMethod.SolventComposition[2].PercentageSpecified;
                    ultraLabelPercentageC.Enabled = pumpMethod.SolventComposition[2].PercentageSpecified;
                    ultraLabelPercentC.Enabled = pumpMethod.SolventComposition[2].PercentageSpecified;
                    goto case 2;
                case 2:
                    UltraNumericEditorSolventB.Enabled = pumpMethod.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentageB.Enabled = pumpMethod.SolventComposition[1].PercentageSpecified;
                    ultraLabelPercentB.Enabled = pumpMethod.SolventComposition[1].PercentageSpecified;
                    break;
            }

            // This switch uses the device's channel count, not the method's solvent list. For 2
            // channels, C and D are hidden and the height drops to 80; for 3, 4 or any other count
            // it is 132. No case sets Visible back to true, so once C and D are hidden this
            // handler does not show them again.
            switch (this.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
            {
                case 2:
                    UltraNumericEditorSolventC.Visible = false;
                    UltraNumericEditorSolventD.Visible = false;
                    ultraLabelPercentageC.Visible = false;
                    ultraLabelPercentageD.Visible = false;
                    ultraLabelPercentC.Visible = false;
                    ultraLabelPercentD.Visible = false;
                    this.Height = 80;
                    break;
                case 4:
                    this.Height = 132;
                    break;
                case 3:
                default:
                    this.Height = 132;
                    break;
            }
        }


        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The child controls are released by
            // base.Dispose through the Controls collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the group box with every editor and label and takes text, layout and help
        /// settings from the resource file. It also hooks the VisibleChanged handler, so the
        /// handler above runs only after this method. BeginInit and SuspendLayout are paired with
        /// EndInit and ResumeLayout at the end, so the editors apply their settings as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTSolventComposition));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tallalorNumericEditorCurve = new TallalorNumericEditor();
            this.ultraLabelCurve = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventA = new TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventD = new TallalorNumericEditor();
            this.UltraNumericEditorSolventC = new TallalorNumericEditor();
            this.ultraLabelPercentageC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentageD = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new TallalorNumericEditor();
            this.ultraLabelPercentageB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPercentageA = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorCurve);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelCurve);
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolventA);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentC);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentB);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentD);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolventD);
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolventC);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentageC);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentageD);
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolventB);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentageB);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentageA);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tallalorNumericEditorCurve
            // 
            this.tallalorNumericEditorCurve.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderTTUI.SetHelpKeyword(this.tallalorNumericEditorCurve, resources.GetString("tallalorNumericEditorCurve.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.tallalorNumericEditorCurve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCurve.HelpNavigator"))));
            this.tallalorNumericEditorCurve.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorCurve, "tallalorNumericEditorCurve");
            this.tallalorNumericEditorCurve.MaskInput = "-nnn";
            this.tallalorNumericEditorCurve.Name = "tallalorNumericEditorCurve";
            this.tallalorNumericEditorCurve.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.tallalorNumericEditorCurve, ((bool)(resources.GetObject("tallalorNumericEditorCurve.ShowHelp"))));
            // 
            // ultraLabelCurve
            // 
            resources.ApplyResources(this.ultraLabelCurve, "ultraLabelCurve");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelCurve, resources.GetString("ultraLabelCurve.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelCurve, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelCurve.HelpNavigator"))));
            this.ultraLabelCurve.Name = "ultraLabelCurve";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelCurve, ((bool)(resources.GetObject("ultraLabelCurve.ShowHelp"))));
            // 
            // UltraNumericEditorSolventA
            // 
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventA.CausesValidation = false;
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventA, resources.GetString("UltraNumericEditorSolventA.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolventA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventA.HelpNavigator"))));
            this.UltraNumericEditorSolventA.Increment = 0;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolventA, ((bool)(resources.GetObject("UltraNumericEditorSolventA.ShowHelp"))));
            this.UltraNumericEditorSolventA.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolventA.TabStop = false;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraLabelPercentC
            // 
            resources.ApplyResources(this.ultraLabelPercentC, "ultraLabelPercentC");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentC, resources.GetString("ultraLabelPercentC.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentC.HelpNavigator"))));
            this.ultraLabelPercentC.Name = "ultraLabelPercentC";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentC, ((bool)(resources.GetObject("ultraLabelPercentC.ShowHelp"))));
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentB, resources.GetString("ultraLabelPercentB.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentB.HelpNavigator"))));
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentB, ((bool)(resources.GetObject("ultraLabelPercentB.ShowHelp"))));
            // 
            // ultraLabelPercentD
            // 
            resources.ApplyResources(this.ultraLabelPercentD, "ultraLabelPercentD");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentD, resources.GetString("ultraLabelPercentD.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentD.HelpNavigator"))));
            this.ultraLabelPercentD.Name = "ultraLabelPercentD";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentD, ((bool)(resources.GetObject("ultraLabelPercentD.ShowHelp"))));
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
            this.ultraLabel3.Name = "ultraLabel3";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
            // 
            // UltraNumericEditorSolventD
            // 
            this.UltraNumericEditorSolventD.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventD, resources.GetString("UltraNumericEditorSolventD.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolventD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventD.HelpNavigator"))));
            this.UltraNumericEditorSolventD.Increment = 0;
            resources.ApplyResources(this.UltraNumericEditorSolventD, "UltraNumericEditorSolventD");
            this.UltraNumericEditorSolventD.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventD.Name = "UltraNumericEditorSolventD";
            this.UltraNumericEditorSolventD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventD.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolventD, ((bool)(resources.GetObject("UltraNumericEditorSolventD.ShowHelp"))));
            // 
            // UltraNumericEditorSolventC
            // 
            this.UltraNumericEditorSolventC.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventC, resources.GetString("UltraNumericEditorSolventC.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolventC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventC.HelpNavigator"))));
            this.UltraNumericEditorSolventC.Increment = 0;
            resources.ApplyResources(this.UltraNumericEditorSolventC, "UltraNumericEditorSolventC");
            this.UltraNumericEditorSolventC.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventC.Name = "UltraNumericEditorSolventC";
            this.UltraNumericEditorSolventC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventC.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolventC, ((bool)(resources.GetObject("UltraNumericEditorSolventC.ShowHelp"))));
            // 
            // ultraLabelPercentageC
            // 
            resources.ApplyResources(this.ultraLabelPercentageC, "ultraLabelPercentageC");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentageC, resources.GetString("ultraLabelPercentageC.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentageC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageC.HelpNavigator"))));
            this.ultraLabelPercentageC.Name = "ultraLabelPercentageC";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentageC, ((bool)(resources.GetObject("ultraLabelPercentageC.ShowHelp"))));
            // 
            // ultraLabelPercentageD
            // 
            resources.ApplyResources(this.ultraLabelPercentageD, "ultraLabelPercentageD");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentageD, resources.GetString("ultraLabelPercentageD.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentageD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageD.HelpNavigator"))));
            this.ultraLabelPercentageD.Name = "ultraLabelPercentageD";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentageD, ((bool)(resources.GetObject("ultraLabelPercentageD.ShowHelp"))));
            // 
            // UltraNumericEditorSolventB
            // 
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolventB, resources.GetString("UltraNumericEditorSolventB.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolventB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("UltraNumericEditorSolventB.HelpNavigator"))));
            this.UltraNumericEditorSolventB.Increment = 0;
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolventB, ((bool)(resources.GetObject("UltraNumericEditorSolventB.ShowHelp"))));
            // 
            // ultraLabelPercentageB
            // 
            resources.ApplyResources(this.ultraLabelPercentageB, "ultraLabelPercentageB");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentageB, resources.GetString("ultraLabelPercentageB.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentageB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageB.HelpNavigator"))));
            this.ultraLabelPercentageB.Name = "ultraLabelPercentageB";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentageB, ((bool)(resources.GetObject("ultraLabelPercentageB.ShowHelp"))));
            // 
            // ultraLabelPercentageA
            // 
            resources.ApplyResources(this.ultraLabelPercentageA, "ultraLabelPercentageA");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentageA, resources.GetString("ultraLabelPercentageA.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentageA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPercentageA.HelpNavigator"))));
            this.ultraLabelPercentageA.Name = "ultraLabelPercentageA";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentageA, ((bool)(resources.GetObject("ultraLabelPercentageA.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTSolventComposition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTSolventComposition";
            this.VisibleChanged += new System.EventHandler(this.TTSolventComposition_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCurve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
