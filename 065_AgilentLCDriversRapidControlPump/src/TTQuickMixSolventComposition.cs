/*
 * A Windows Forms control that edits one QuickMix solvent composition entry of a pump time table
 * through four percentage editors. The constructor keeps the entry, builds the controls, sets help
 * keywords and binds each editor and its name label to the entry's properties. Each time the
 * control's visibility changes, the handler reads the solvent channel count from the entry's root
 * pump method. It then sets the control height, hides the rows beyond that count and enables
 * editors 2 to 4 from each channel's PercentSpecified flag. Editor 1 is always left disabled.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// User control coming up with the GUI for the QuickMix solvent composition time table entry.
    /// </summary>
    public class TTQuickMixSolventComposition : PumpTTBase
    {
        #region Variables

        // reference to business object entry instance
        private readonly TimeTableEntryBaseType m_instruction;

        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelPercent3;
        private UltraLabel ultraLabelPercent2;
        private UltraLabel ultraLabelPercent4;
        private UltraLabel ultraLabelTitel;
        /// <summary>
        /// Editors 1 to 4 bind to PercentSolvent1 to PercentSolvent4 and match channel indexes 0 to
        /// 3 in the visibility handler.
        /// </summary>
        private TallalorNumericEditor UltraNumericEditorSolvent4;
        private TallalorNumericEditor UltraNumericEditorSolvent3;
        private UltraLabel ultraLabelPercentage3;
        private UltraLabel ultraLabelPercentage4;
        private TallalorNumericEditor UltraNumericEditorSolvent2;
        private UltraLabel ultraLabelPercentage2;
        private UltraLabel ultraLabelPercentage1;
        private UltraLabel ultraLabelPercent1;
        /// <summary>
        /// Supplies the F1 help topic for each control. The keywords loaded from resources in
        /// InitializeComponent are replaced for the four editors in the constructor.
        /// </summary>
        private HelpProvider helpProviderTTUI;
        private TallalorNumericEditor UltraNumericEditorSolvent1;

        #endregion


        #region Construction, Destruction, Initialization

        /// <summary>
        /// constructor
        /// Name and parameters have to be in the given scheme. This is how RapidControl
        /// to create instances of the instruments through Reflection.
        /// </summary>
        /// <param name="entry">the time table entry bo instance being created while the viewer creates UIs for it.</param>
        /// <param name="TimeTableUltraGrid">Ultra grid data source</param>
        public TTQuickMixSolventComposition(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // remember BO for future reference
            m_instruction = entry;

            // create the designer generated controls
            InitializeComponent();

            // initialize F1-help related stuff
            InitializeHelp(helpProviderTTUI, @"LC_Pumps_Method_TTChangeSolventComposition.htm");
            // The editors get a topic that differs from the one passed to InitializeHelp. These
            // calls must follow InitializeComponent, because the editors are null until it runs.
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolvent1, @"LC_QuatPump_Method_TTChangeSolventComposition.htm");
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolvent2, @"LC_QuatPump_Method_TTChangeSolventComposition.htm");
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolvent3, @"LC_QuatPump_Method_TTChangeSolventComposition.htm");
            helpProviderTTUI.SetHelpKeyword(UltraNumericEditorSolvent4, @"LC_QuatPump_Method_TTChangeSolventComposition.htm");
            
            // bind entry BO with the edit controls
            BindingSource bindingSource = CreateBindingSource(entry);

            // Value uses OnPropertyChanged, so each edit is written to the entry at once.
            // MaskInput and the label text use Never, so they only flow from the entry to the
            // control. The bound mask replaces the designer's "{double:3.1}".
            UltraNumericEditorSolvent1.DataBindings.Add("Value", bindingSource, "PercentSolvent1", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraNumericEditorSolvent1.DataBindings.Add("MaskInput", bindingSource, "PercentSolvent1_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentage1.DataBindings.Add("Text", bindingSource, "SolventName1", true, DataSourceUpdateMode.Never);

            // Channels 2 to 4 repeat the channel 1 pattern, with property names ending in the
            // channel number.
            UltraNumericEditorSolvent2.DataBindings.Add("Value", bindingSource, "PercentSolvent2", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraNumericEditorSolvent2.DataBindings.Add("MaskInput", bindingSource, "PercentSolvent2_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentage2.DataBindings.Add("Text", bindingSource, "SolventName2", true, DataSourceUpdateMode.Never);

            UltraNumericEditorSolvent3.DataBindings.Add("Value", bindingSource, "PercentSolvent3", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraNumericEditorSolvent3.DataBindings.Add("MaskInput", bindingSource, "PercentSolvent3_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentage3.DataBindings.Add("Text", bindingSource, "SolventName3", true, DataSourceUpdateMode.Never);

            UltraNumericEditorSolvent4.DataBindings.Add("Value", bindingSource, "PercentSolvent4", true, DataSourceUpdateMode.OnPropertyChanged);
            UltraNumericEditorSolvent4.DataBindings.Add("MaskInput", bindingSource, "PercentSolvent4_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabelPercentage4.DataBindings.Add("Text", bindingSource, "SolventName4", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Adapts height, visibility and enabled state of the solvent controls
        /// to the number of solvent channels and their PercentSpecified flags
        /// </summary>
        /// <param name="sender">Sender </param>
        /// <param name="e">Event details</param>
        private void TTSolventComposition_VisibleChanged(object sender, EventArgs e)
        {
            // Root must be a PumpMethod. Any other type throws InvalidCastException here.
            PumpMethod method = (PumpMethod)m_instruction.Root;

            // A count outside 1 to 4, such as 0 or 5, leaves Height unchanged. For example, 3
            // channels give a height of 105.
            switch (method.QuickMix.SolventComposition.QuickMixSolventChannels.Count)
            {
                case 4:
                    this.Height = 132;
                    break;
                case 3:
                    this.Height = 105;
                    break;
                case 2:
                    this.Height = 80;
                    break;
                case 1:
                    this.Height = 50;
                    break;
            }

            // The goto chain hides every row above the count. With 1 channel, rows 2, 3 and 4 are
            // hidden. With 3 channels, only row 4 is hidden. With 4 channels, nothing is hidden.
            switch (method.QuickMix.SolventComposition.QuickMixSolventChannels.Count)
            {
                case 1:
                    this.UltraNumericEditorSolvent2.Visible = false;
                    this.ultraLabelPercent2.Visible = false;
                    this.ultraLabelPercentage2.Visible = false;
                    goto case 2;

                case 2:
                    this.UltraNumericEditorSolvent3.Visible = false;
                    this.ultraLabelPercent3.Visible = false;
                    this.ultraLabelPercentage3.Visible = false;

                    goto case 3;

                case 3:
                    this.UltraNumericEditorSolvent4.Visible = false;
                    this.ultraLabelPercent4.Visible = false;
                    this.ultraLabelPercentage4.Visible = false;
                    break;
            }

            // The chain falls from the highest channel down to 2. With 4 channels, editors 4, 3
            // and 2 take PercentSpecified from indexes 3, 2 and 1. With 1 channel, none of them is
            // touched.
            switch (method.QuickMix.SolventComposition.QuickMixSolventChannels.Count)
            {
                case 4:
                    this.UltraNumericEditorSolvent4.Enabled = method.QuickMix.SolventComposition.QuickMixSolventChannels[3].PercentSpecified;
                    goto case 3;
                case 3:
                    this.UltraNumericEditorSolvent3.Enabled = method.QuickMix.SolventComposition.QuickMixSolventChannels[2].PercentSpecified;
                    goto case 2;
                case 2:
                    this.UltraNumericEditorSolvent2.Enabled = method.QuickMix.SolventComposition.QuickMixSolventChannels[1].PercentSpecified;
                    break;
            }
            // Runs for every count. The designer also makes editor 1 ReadOnly and removes it from
            // tab order, so channel 1's percentage is only displayed.
            this.UltraNumericEditorSolvent1.Enabled = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose. The base class is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Creates the controls and loads their layout, text and help settings from the resources.
        /// It also wires the VisibleChanged handler. The BeginInit and SuspendLayout calls are
        /// paired with EndInit and ResumeLayout at the end, so layout runs once after all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            SpinEditorButton spinEditorButton1 = new SpinEditorButton();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TTQuickMixSolventComposition));
            SpinEditorButton spinEditorButton2 = new SpinEditorButton();
            SpinEditorButton spinEditorButton3 = new SpinEditorButton();
            SpinEditorButton spinEditorButton4 = new SpinEditorButton();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.UltraNumericEditorSolvent1 = new TallalorNumericEditor();
            this.ultraLabelPercent1 = new UltraLabel();
            this.ultraLabelPercent3 = new UltraLabel();
            this.ultraLabelPercent2 = new UltraLabel();
            this.ultraLabelPercent4 = new UltraLabel();
            this.ultraLabelTitel = new UltraLabel();
            this.UltraNumericEditorSolvent4 = new TallalorNumericEditor();
            this.UltraNumericEditorSolvent3 = new TallalorNumericEditor();
            this.ultraLabelPercentage3 = new UltraLabel();
            this.ultraLabelPercentage4 = new UltraLabel();
            this.UltraNumericEditorSolvent2 = new TallalorNumericEditor();
            this.ultraLabelPercentage2 = new UltraLabel();
            this.ultraLabelPercentage1 = new UltraLabel();
            this.helpProviderTTUI = new HelpProvider();
            ((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent1)).BeginInit();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent4)).BeginInit();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent3)).BeginInit();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent2)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolvent1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercent1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercent3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercent2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercent4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTitel);
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolvent4);
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolvent3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentage3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentage4);
            this.ultraGroupBox1.Controls.Add(this.UltraNumericEditorSolvent2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentage2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPercentage1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // UltraNumericEditorSolvent1
            // 
            this.UltraNumericEditorSolvent1.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolvent1.CausesValidation = false;
            resources.ApplyResources(this.UltraNumericEditorSolvent1, "UltraNumericEditorSolvent1");
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolvent1, resources.GetString("UltraNumericEditorSolvent1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolvent1, ((HelpNavigator)(resources.GetObject("UltraNumericEditorSolvent1.HelpNavigator"))));
            this.UltraNumericEditorSolvent1.Increment = 0D;
            this.UltraNumericEditorSolvent1.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolvent1.Name = "UltraNumericEditorSolvent1";
            this.UltraNumericEditorSolvent1.NumericType = NumericType.Double;
            this.UltraNumericEditorSolvent1.PromptChar = ' ';
            this.UltraNumericEditorSolvent1.ReadOnly = true;
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolvent1, ((bool)(resources.GetObject("UltraNumericEditorSolvent1.ShowHelp"))));
            this.UltraNumericEditorSolvent1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UltraNumericEditorSolvent1.TabStop = false;
            // 
            // ultraLabelPercent1
            // 
            resources.ApplyResources(this.ultraLabelPercent1, "ultraLabelPercent1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercent1, resources.GetString("ultraLabelPercent1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercent1, ((HelpNavigator)(resources.GetObject("ultraLabelPercent1.HelpNavigator"))));
            this.ultraLabelPercent1.Name = "ultraLabelPercent1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercent1, ((bool)(resources.GetObject("ultraLabelPercent1.ShowHelp"))));
            // 
            // ultraLabelPercent3
            // 
            resources.ApplyResources(this.ultraLabelPercent3, "ultraLabelPercent3");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercent3, resources.GetString("ultraLabelPercent3.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercent3, ((HelpNavigator)(resources.GetObject("ultraLabelPercent3.HelpNavigator"))));
            this.ultraLabelPercent3.Name = "ultraLabelPercent3";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercent3, ((bool)(resources.GetObject("ultraLabelPercent3.ShowHelp"))));
            // 
            // ultraLabelPercent2
            // 
            resources.ApplyResources(this.ultraLabelPercent2, "ultraLabelPercent2");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercent2, resources.GetString("ultraLabelPercent2.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercent2, ((HelpNavigator)(resources.GetObject("ultraLabelPercent2.HelpNavigator"))));
            this.ultraLabelPercent2.Name = "ultraLabelPercent2";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercent2, ((bool)(resources.GetObject("ultraLabelPercent2.ShowHelp"))));
            // 
            // ultraLabelPercent4
            // 
            resources.ApplyResources(this.ultraLabelPercent4, "ultraLabelPercent4");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercent4, resources.GetString("ultraLabelPercent4.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercent4, ((HelpNavigator)(resources.GetObject("ultraLabelPercent4.HelpNavigator"))));
            this.ultraLabelPercent4.Name = "ultraLabelPercent4";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercent4, ((bool)(resources.GetObject("ultraLabelPercent4.ShowHelp"))));
            // 
            // ultraLabelTitel
            // 
            resources.ApplyResources(this.ultraLabelTitel, "ultraLabelTitel");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelTitel, resources.GetString("ultraLabelTitel.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelTitel, ((HelpNavigator)(resources.GetObject("ultraLabelTitel.HelpNavigator"))));
            this.ultraLabelTitel.Name = "ultraLabelTitel";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelTitel, ((bool)(resources.GetObject("ultraLabelTitel.ShowHelp"))));
            // 
            // UltraNumericEditorSolvent4
            // 
            this.UltraNumericEditorSolvent4.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolvent4, resources.GetString("UltraNumericEditorSolvent4.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolvent4, ((HelpNavigator)(resources.GetObject("UltraNumericEditorSolvent4.HelpNavigator"))));
            this.UltraNumericEditorSolvent4.Increment = 0D;
            resources.ApplyResources(this.UltraNumericEditorSolvent4, "UltraNumericEditorSolvent4");
            this.UltraNumericEditorSolvent4.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolvent4.Name = "UltraNumericEditorSolvent4";
            this.UltraNumericEditorSolvent4.NumericType = NumericType.Double;
            this.UltraNumericEditorSolvent4.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolvent4, ((bool)(resources.GetObject("UltraNumericEditorSolvent4.ShowHelp"))));
            // 
            // UltraNumericEditorSolvent3
            // 
            this.UltraNumericEditorSolvent3.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolvent3, resources.GetString("UltraNumericEditorSolvent3.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolvent3, ((HelpNavigator)(resources.GetObject("UltraNumericEditorSolvent3.HelpNavigator"))));
            this.UltraNumericEditorSolvent3.Increment = 0D;
            resources.ApplyResources(this.UltraNumericEditorSolvent3, "UltraNumericEditorSolvent3");
            this.UltraNumericEditorSolvent3.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolvent3.Name = "UltraNumericEditorSolvent3";
            this.UltraNumericEditorSolvent3.NumericType = NumericType.Double;
            this.UltraNumericEditorSolvent3.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolvent3, ((bool)(resources.GetObject("UltraNumericEditorSolvent3.ShowHelp"))));
            // 
            // ultraLabelPercentage3
            // 
            resources.ApplyResources(this.ultraLabelPercentage3, "ultraLabelPercentage3");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentage3, resources.GetString("ultraLabelPercentage3.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentage3, ((HelpNavigator)(resources.GetObject("ultraLabelPercentage3.HelpNavigator"))));
            this.ultraLabelPercentage3.Name = "ultraLabelPercentage3";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentage3, ((bool)(resources.GetObject("ultraLabelPercentage3.ShowHelp"))));
            // 
            // ultraLabelPercentage4
            // 
            resources.ApplyResources(this.ultraLabelPercentage4, "ultraLabelPercentage4");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentage4, resources.GetString("ultraLabelPercentage4.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentage4, ((HelpNavigator)(resources.GetObject("ultraLabelPercentage4.HelpNavigator"))));
            this.ultraLabelPercentage4.Name = "ultraLabelPercentage4";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentage4, ((bool)(resources.GetObject("ultraLabelPercentage4.ShowHelp"))));
            // 
            // UltraNumericEditorSolvent2
            // 
            this.UltraNumericEditorSolvent2.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderTTUI.SetHelpKeyword(this.UltraNumericEditorSolvent2, resources.GetString("UltraNumericEditorSolvent2.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.UltraNumericEditorSolvent2, ((HelpNavigator)(resources.GetObject("UltraNumericEditorSolvent2.HelpNavigator"))));
            this.UltraNumericEditorSolvent2.Increment = 0D;
            resources.ApplyResources(this.UltraNumericEditorSolvent2, "UltraNumericEditorSolvent2");
            this.UltraNumericEditorSolvent2.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolvent2.Name = "UltraNumericEditorSolvent2";
            this.UltraNumericEditorSolvent2.NumericType = NumericType.Double;
            this.UltraNumericEditorSolvent2.PromptChar = ' ';
            this.helpProviderTTUI.SetShowHelp(this.UltraNumericEditorSolvent2, ((bool)(resources.GetObject("UltraNumericEditorSolvent2.ShowHelp"))));
            // 
            // ultraLabelPercentage2
            // 
            resources.ApplyResources(this.ultraLabelPercentage2, "ultraLabelPercentage2");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentage2, resources.GetString("ultraLabelPercentage2.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentage2, ((HelpNavigator)(resources.GetObject("ultraLabelPercentage2.HelpNavigator"))));
            this.ultraLabelPercentage2.Name = "ultraLabelPercentage2";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentage2, ((bool)(resources.GetObject("ultraLabelPercentage2.ShowHelp"))));
            // 
            // ultraLabelPercentage1
            // 
            resources.ApplyResources(this.ultraLabelPercentage1, "ultraLabelPercentage1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelPercentage1, resources.GetString("ultraLabelPercentage1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelPercentage1, ((HelpNavigator)(resources.GetObject("ultraLabelPercentage1.HelpNavigator"))));
            this.ultraLabelPercentage1.Name = "ultraLabelPercentage1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabelPercentage1, ((bool)(resources.GetObject("ultraLabelPercentage1.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTQuickMixSolventComposition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTQuickMixSolventComposition";
            this.VisibleChanged += new EventHandler(this.TTSolventComposition_VisibleChanged);
            ((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent1)).EndInit();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent4)).EndInit();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent3)).EndInit();
            ((ISupportInitialize)(this.UltraNumericEditorSolvent2)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
