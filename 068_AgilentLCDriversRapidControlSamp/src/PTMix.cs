/*
 * Edits one mix pretreatment step through option sets and numeric editors that are data-bound to
 * the instruction object and to its Volume, Speed, SamplerPosition, VialPlus and TrayPlus parts.
 * The constructor builds the controls, picks help topics by sampler capability, and binds each
 * control so that edits write straight back to the instruction. Value-changed handlers enable or
 * disable the amount, speed and source-location editors according to the checked option index. On
 * each visibility change the control resizes itself from its panels' sizes and shows either the
 * full source panel or the reduced ALS source panel, based on DeviceCapability flags.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;


namespace Agilent.LCDrivers.RapidControl.Sampler
{
	public class PTMix : SamplerPTBase
	{
		#region Designer
		/// <summary>
		/// Container that InitializeComponent creates and that Dispose releases when disposing is
		/// true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelMix;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFrom;
		private TallalorNumericEditor ultraNumericEditorMix;
		private Infragistics.Win.Misc.UltraLabel ultraLabelMixUnit;
		/// <summary>
		/// Its checked index decides, in ultraOptionSetMix_ValueChanged, whether the amount editor
		/// and its unit label can be used.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetMix;
		/// <summary>
		/// Two-entry source chooser that is bound instead of ultraOptionSetFrom when the sampler is
		/// not IsHipAls; it sits in panelFromALS.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetFromALS;
		private TallalorNumericEditor ultraNumericEditorRepeat;
		private Infragistics.Win.Misc.UltraLabel ultraLabelRepeatUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelRepeat;
		private TallalorNumericEditor ultraNumericEditorWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWithUnit;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWith;
		/// <summary>
		/// PTMix_VisibleChanged reuses its Margin values as the spacing unit when it computes the
		/// control's own Width and Height.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panelRepeat;
		/// <summary>
		/// Holds the reduced source choice; PTMix_VisibleChanged shows it only in the IsAls case,
		/// and the later flag checks can hide it again in favour of panelFrom.
		/// </summary>
		private System.Windows.Forms.Panel panelFromALS;
		private System.Windows.Forms.Panel panelWith;
		private System.Windows.Forms.Panel panelMix;
		/// <summary>
		/// Holds the full source choice with the location text, the vial number and the tray,
		/// plate, row and column editors; its visibility is always set opposite to panelFromALS.
		/// </summary>
		private System.Windows.Forms.Panel panelFrom;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSampleColumn;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSampleRow;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFromLocation;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSamplePlate;
		private TallalorNumericEditor ultraNumericEditorFromVial;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSampleTray;
		private TallalorNumericEditor ultraNumericEditorFromSampleTray;
		private TallalorNumericEditor ultraNumericEditorFromSampleColumn;
		private TallalorNumericEditor ultraNumericEditorFromSamplePlate;
		private TallalorNumericEditor ultraNumericEditorFromSampleRow;
		/// <summary>
		/// Six-entry source chooser; ultraOptionSetFrom_ValueChanged maps its indexes 0 to 5 to the
		/// location editors that become usable.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetFrom;
		/// <summary>
		/// Receives the per-control help keywords set in the constructor, which replace the
		/// keywords applied from resources in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.HelpProvider helpProviderPTUI;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWidthFix;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        #endregion

        /// <summary>
        /// Expects instruction to be an InstructionMix, because the casts below throw
        /// InvalidCastException otherwise; both arguments go to the base constructor before any
        /// control exists.
        /// </summary>
        public PTMix(PretreatmentInstrBaseType instruction, Infragistics.Win.UltraWinGrid.UltraGrid PretreatmentUltraGrid)
			: base(instruction, PretreatmentUltraGrid)
		{
			// Must run first, since every control field used below is null until this creates it.
			InitializeComponent();

			// Enable help
			if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
			{
                // Either branch gives the control itself and every editable control the same
                // topic, so help on any of them opens the same page; only the IsAls test chooses
                // which page.
                InitializeHelp(this.helpProviderPTUI, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this, "LC_ALS_Pretreatment_Mix.htm");                
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetMix, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorMix, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFrom, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFromLocation, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromVial, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleTray, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSamplePlate, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleRow, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleColumn, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFromALS, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWith, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWith, "LC_ALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRepeat, "LC_ALS_Pretreatment_Mix.htm");			
			}
			else
			{
                // Any sampler for which IsAls is false takes this branch.
                InitializeHelp(this.helpProviderPTUI, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this, "LC_HiPALS_Pretreatment_Mix.htm");                
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetMix, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorMix, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFrom, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFromLocation, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromVial, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleTray, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSamplePlate, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleRow, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleColumn, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFromALS, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWith, "LC_HiPALS_Pretreatment_Mix.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWith, "LC_HiPALS_Pretreatment_Mix.htm");  
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRepeat, "LC_HiPALS_Pretreatment_Mix.htm");
			}

			// This binding source covers the source choice and the repetition count; each other
			// part of the instruction gets its own binding source below.
			BindingSource bindingSourceMix = CreateBindingSource(instruction);
			// Only one of the two source option sets gets a data source and a binding, and the
			// other keeps its designer items and writes nothing back. This test uses IsHipAls
			// while the help choice above used IsAls, so the two are decided independently.
			if (DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
			{
				this.ultraOptionSetFrom.DataSource = SamplerPretreatment.GetSamplerMixSourceEnumStringList(DeviceCapability);
                this.ultraOptionSetFrom.DisplayMember = "DisplayText";
                this.ultraOptionSetFrom.ValueMember = "Value";
				// With OnPropertyChanged the selected Value is pushed into Source as soon as the
				// choice changes, not when focus leaves the control.
				this.ultraOptionSetFrom.DataBindings.Add("Value", bindingSourceMix, "Source", true, DataSourceUpdateMode.OnPropertyChanged);
			}
			else
			{
				this.ultraOptionSetFromALS.DataSource = SamplerPretreatment.GetSamplerMixSourceEnumStringList(DeviceCapability);
				this.ultraOptionSetFromALS.DisplayMember = "DisplayText";
				this.ultraOptionSetFromALS.ValueMember = "Value";
				this.ultraOptionSetFromALS.DataBindings.Add("Value", bindingSourceMix, "Source", true, DataSourceUpdateMode.OnPropertyChanged);
			}
			// Repetitions is bound whatever the sampler type.
			this.ultraNumericEditorRepeat.DataBindings.Add("Value", bindingSourceMix, "Repetitions", true, DataSourceUpdateMode.OnPropertyChanged);

			// Volume mode and volume value share one binding source, so the option set and the
			// numeric editor both edit the same Volume object.
			BindingSource bindingSourceVolume = CreateBindingSource(((InstructionMix)instruction).Volume);
			
			// ultraOptionSetMix_ValueChanged reads this list by position, so index 2 must stay the
			// entry for which the numeric amount is editable.
			this.ultraOptionSetMix.DataSource = SamplerPretreatment.GetSamplerAmountEnumStringList();
            this.ultraOptionSetMix.DisplayMember = "DisplayText";
            this.ultraOptionSetMix.ValueMember = "Value";
			this.ultraOptionSetMix.DataBindings.Add("Value", bindingSourceVolume, "VolumeMode", true, DataSourceUpdateMode.OnPropertyChanged);			
			
			this.ultraNumericEditorMix.DataBindings.Add("Value", bindingSourceVolume, "VolumeValue", true, DataSourceUpdateMode.OnPropertyChanged);

			// The speed options come from a list that depends on DeviceCapability, while the
			// amount list above takes no capability.
			BindingSource bindingSourceSpeed = CreateBindingSource(((InstructionMix)instruction).Speed);
			this.ultraOptionSetWith.DataSource = SamplerPretreatment.GetSamplerSpeedEnumStringList(DeviceCapability);
            this.ultraOptionSetWith.DisplayMember = "DisplayText";
            this.ultraOptionSetWith.ValueMember = "Value";
			this.ultraOptionSetWith.DataBindings.Add("Value", bindingSourceSpeed, "SpeedMode", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraNumericEditorWith.DataBindings.Add("Value", bindingSourceSpeed, "SpeedValue", true, DataSourceUpdateMode.OnPropertyChanged);

			// Shows UILocationString of SamplerPosition; the editor is only enabled while
			// ultraOptionSetFrom has index 1 checked.
			BindingSource bindingSourcePostion = CreateBindingSource(((InstructionMix)instruction).SamplerPosition);
			this.ultraTextEditorFromLocation.DataBindings.Add("Value", bindingSourcePostion, "UILocationString", true, DataSourceUpdateMode.OnPropertyChanged);
			
            BindingSource bindingSourceVialPlus = CreateBindingSource(((InstructionMix)instruction).VialPlus);			
			this.ultraNumericEditorFromVial.DataBindings.Add("Value", bindingSourceVialPlus, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged);

			// Tray, plate, row and column all bind to the same TrayPlus object, and
			// ultraOptionSetFrom_ValueChanged enables them together only in case 5.
			BindingSource bindingSourceTrayPlus = CreateBindingSource(((InstructionMix)instruction).TrayPlus);
			this.ultraNumericEditorFromSampleTray.DataBindings.Add("Value", bindingSourceTrayPlus, "Tray", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraNumericEditorFromSamplePlate.DataBindings.Add("Value", bindingSourceTrayPlus, "Unit", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraNumericEditorFromSampleRow.DataBindings.Add("Value", bindingSourceTrayPlus, "Row", true, DataSourceUpdateMode.OnPropertyChanged);
			this.ultraNumericEditorFromSampleColumn.DataBindings.Add("Value", bindingSourceTrayPlus, "Column", true, DataSourceUpdateMode.OnPropertyChanged);

		}

		/// <summary>
		/// Runs on every change of Visible, hiding as well as showing, and recomputes the size from
		/// the current control bounds. The three flag tests run in order, and a later match
		/// overwrites panel visibility and Height set by an earlier one; if none of IsAls,
		/// IsHipAlsNotDualLoop or IsDualLoop holds, only Width is set and the panels keep their
		/// designer visibility.
		/// </summary>
		private void PTMix_VisibleChanged(object sender, EventArgs e)
		{           
            if (DeviceCapability.SupportedSamplerCapabilities.IsAls)
			{
                panelFrom.Visible = false;
                panelFromALS.Visible = true;
                // Width is the sum of four panel widths plus ten left margins; for example panels
                // of 200, 150, 100 and 150 with a margin of 3 give 600 + 30 = 630.
                Width = panelFromALS.Width + panelMix.Width + panelRepeat.Width + panelWith.Width + 10 * tableLayoutPanel1.Margin.Left;
                // Height allows 25 pixels per option entry below the option set's top, plus four
                // top margins; with Top 20, three items and margin 3 it is 20 + 75 + 12 = 107.
                Height = ultraOptionSetMix.Top + ultraOptionSetMix.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top;
			}
            else
			{				
                // Sums panelFrom instead of panelFromALS; Height is left to the checks below.
                Width = panelFrom.Width + panelMix.Width + panelRepeat.Width + panelWith.Width + 10 * tableLayoutPanel1.Margin.Left;
			}

            if (DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop)
            {
				panelFrom.Visible = true;
				panelFromALS.Visible = false;
				// Takes the taller of the tray editor's bottom and the option list estimate. With
				// Bottom 180, option set Top 20, six items and margin 3 the test is 184 against 20
				// + 150 + 12 = 182, so the first branch sets Height to 180 + 12 = 192.
				if (ultraNumericEditorFromSampleTray.Bottom + 4 > ultraOptionSetFrom.Top + ultraOptionSetFrom.Items.Count * 25 + 4 * tableLayoutPanel1.Margin.Top)
				{
					Height = ultraNumericEditorFromSampleTray.Bottom + 4 * tableLayoutPanel1.Margin.Top;
				}
				else
				{
					Height = ultraOptionSetFrom.Top + ultraOptionSetFrom.Items.Count * 25
						+ 4 * tableLayoutPanel1.Margin.Top;
				}				
            }

			// When this flag holds it has the last word, using eight top margins instead of four
			// and no comparison with the tray editor.
			if (DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
			{
				panelFrom.Visible = true;
				panelFromALS.Visible = false;
				Height = ultraOptionSetFrom.Top + ultraOptionSetFrom.Items.Count * 25
					+ 8 * tableLayoutPanel1.Margin.Top;
			}
		}

		/// <summary>
		/// Indexes 0 and 1 lock the amount editor and its unit label, and index 2 unlocks them; any
		/// other index leaves them as they were. The indexes follow the order of the list bound in
		/// the constructor.
		/// </summary>
		private void ultraOptionSetMix_ValueChanged(object sender, EventArgs e)
		{
            switch (this.ultraOptionSetMix.CheckedIndex)
			{
				case 0:	// All 
                   ultraNumericEditorMix.Enabled = false;
                   ultraLabelMixUnit.Enabled = false;
					break;
				case 1:	// unlimited
                    ultraNumericEditorMix.Enabled = false;
                    ultraLabelMixUnit.Enabled = false;
                    break;
				case 2:	// value
                    ultraNumericEditorMix.Enabled = true;
                    ultraLabelMixUnit.Enabled = true;
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Each case sets all ten location controls, so the result never depends on what was
		/// enabled before. Index 1 unlocks only the location text, index 4 only the vial number,
		/// and index 5 the tray, plate, row and column editors with their labels; indexes 0, 2 and
		/// 3 lock everything.
		/// </summary>
		private void ultraOptionSetFrom_ValueChanged(object sender, System.EventArgs e)
		{
            switch (this.ultraOptionSetFrom.CheckedIndex)
			{
				case 0:		// Wash
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				case 1:		// Specified
					ultraTextEditorFromLocation.Enabled = true;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				case 2:		// Barcode
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				case 3:		// Current
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				case 4:		// Vial
					ultraNumericEditorFromVial.Enabled = true;
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					break;
				case 5:		// SampleTrayPlus
					ultraLabelFromSampleTray.Enabled = true;
					ultraLabelFromSamplePlate.Enabled = true;
					ultraLabelFromSampleRow.Enabled = true;
					ultraLabelFromSampleColumn.Enabled = true;
					ultraNumericEditorFromSampleTray.Enabled = true;
					ultraNumericEditorFromSamplePlate.Enabled = true;
					ultraNumericEditorFromSampleRow.Enabled = true;
					ultraNumericEditorFromSampleColumn.Enabled = true;

					ultraTextEditorFromLocation.Enabled = false;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Only index 2 unlocks the speed editor and its unit label; indexes 0, 1 and 3 lock them,
		/// and other indexes change nothing.
		/// </summary>
		private void ultraOptionSetWith_ValueChanged(object sender, System.EventArgs e)
		{
            switch (this.ultraOptionSetWith.CheckedIndex)
			{
				case 0:		// Fast
                    ultraNumericEditorWith.Enabled = false;
                    ultraLabelWithUnit.Enabled = false;
					break;
				case 1:		// Slow
                    ultraNumericEditorWith.Enabled = false;
                    ultraLabelWithUnit.Enabled = false;
					break;
				case 2:		// Value
                    ultraNumericEditorWith.Enabled = true;
                    ultraLabelWithUnit.Enabled = true;
					break;
				case 3:		// Default
                    ultraNumericEditorWith.Enabled = false;
                    ultraLabelWithUnit.Enabled = false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Both handled indexes lock every location control, so no choice here ever unlocks one;
		/// those controls sit in panelFrom, which PTMix_VisibleChanged hides whenever it shows
		/// panelFromALS.
		/// </summary>
		private void ultraOptionSetFromALS_ValueChanged(object sender, System.EventArgs e)
		{
            switch (this.ultraOptionSetFromALS.CheckedIndex)
			{
				case 0:		// Wash
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				case 1:		// Barcode
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				default:
					break;
			}
		}

		#region Dispose, remain unchanged

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose and not from a finalizer;
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTMix));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelFrom = new System.Windows.Forms.Panel();
			this.ultraLabelWidthFix = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelFromSampleColumn = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelFromSampleRow = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorFromLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelFromSamplePlate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorFromVial = new TallalorNumericEditor();
			this.ultraLabelFromSampleTray = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorFromSampleTray = new TallalorNumericEditor();
			this.ultraNumericEditorFromSampleColumn = new TallalorNumericEditor();
			this.ultraNumericEditorFromSamplePlate = new TallalorNumericEditor();
			this.ultraNumericEditorFromSampleRow = new TallalorNumericEditor();
			this.ultraOptionSetFrom = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panelFromALS = new System.Windows.Forms.Panel();
			this.ultraLabelFrom = new Infragistics.Win.Misc.UltraLabel();
			this.ultraOptionSetFromALS = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.panelMix = new System.Windows.Forms.Panel();
			this.ultraLabelMix = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorMix = new TallalorNumericEditor();
			this.ultraOptionSetMix = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabelMixUnit = new Infragistics.Win.Misc.UltraLabel();
			this.panelRepeat = new System.Windows.Forms.Panel();
			this.ultraLabelRepeat = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorRepeat = new TallalorNumericEditor();
			this.ultraLabelRepeatUnit = new Infragistics.Win.Misc.UltraLabel();
			this.panelWith = new System.Windows.Forms.Panel();
			this.ultraLabelWith = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorWith = new TallalorNumericEditor();
			this.ultraOptionSetWith = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabelWithUnit = new Infragistics.Win.Misc.UltraLabel();
			this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelFrom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFromLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromVial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleTray)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleColumn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSamplePlate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFrom)).BeginInit();
			this.panelFromALS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFromALS)).BeginInit();
			this.panelMix.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMix)).BeginInit();
			this.panelRepeat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).BeginInit();
			this.panelWith.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWith)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWith)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
			this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.Controls.Add(this.panelFrom, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panelFromALS, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.panelMix, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panelRepeat, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWith, 3, 0);
			this.helpProviderPTUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.helpProviderPTUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
			// 
			// panelFrom
			// 
			resources.ApplyResources(this.panelFrom, "panelFrom");
			this.panelFrom.Controls.Add(this.ultraLabelWidthFix);
			this.panelFrom.Controls.Add(this.ultraLabel2);
			this.panelFrom.Controls.Add(this.ultraLabel1);
			this.panelFrom.Controls.Add(this.ultraLabelFromSampleColumn);
			this.panelFrom.Controls.Add(this.ultraLabelFromSampleRow);
			this.panelFrom.Controls.Add(this.ultraTextEditorFromLocation);
			this.panelFrom.Controls.Add(this.ultraLabelFromSamplePlate);
			this.panelFrom.Controls.Add(this.ultraNumericEditorFromVial);
			this.panelFrom.Controls.Add(this.ultraLabelFromSampleTray);
			this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleTray);
			this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleColumn);
			this.panelFrom.Controls.Add(this.ultraNumericEditorFromSamplePlate);
			this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleRow);
			this.panelFrom.Controls.Add(this.ultraOptionSetFrom);
			this.helpProviderPTUI.SetHelpKeyword(this.panelFrom, resources.GetString("panelFrom.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.panelFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelFrom.HelpNavigator"))));
			this.panelFrom.Name = "panelFrom";
			this.helpProviderPTUI.SetShowHelp(this.panelFrom, ((bool)(resources.GetObject("panelFrom.ShowHelp"))));
			// 
			// ultraLabelWidthFix
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWidthFix, resources.GetString("ultraLabelWidthFix.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWidthFix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWidthFix.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabelWidthFix, "ultraLabelWidthFix");
			this.ultraLabelWidthFix.Name = "ultraLabelWidthFix";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelWidthFix, ((bool)(resources.GetObject("ultraLabelWidthFix.ShowHelp"))));
			// 
			// ultraLabel2
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
			this.ultraLabel1.Name = "ultraLabel1";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
			// 
			// ultraLabelFromSampleColumn
			// 
			resources.ApplyResources(this.ultraLabelFromSampleColumn, "ultraLabelFromSampleColumn");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSampleColumn, resources.GetString("ultraLabelFromSampleColumn.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSampleColumn.HelpNavigator"))));
			this.ultraLabelFromSampleColumn.Name = "ultraLabelFromSampleColumn";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSampleColumn, ((bool)(resources.GetObject("ultraLabelFromSampleColumn.ShowHelp"))));
			// 
			// ultraLabelFromSampleRow
			// 
			resources.ApplyResources(this.ultraLabelFromSampleRow, "ultraLabelFromSampleRow");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSampleRow, resources.GetString("ultraLabelFromSampleRow.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSampleRow.HelpNavigator"))));
			this.ultraLabelFromSampleRow.Name = "ultraLabelFromSampleRow";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSampleRow, ((bool)(resources.GetObject("ultraLabelFromSampleRow.ShowHelp"))));
			// 
			// ultraTextEditorFromLocation
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFromLocation, resources.GetString("ultraTextEditorFromLocation.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraTextEditorFromLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFromLocation.HelpNavigator"))));
			resources.ApplyResources(this.ultraTextEditorFromLocation, "ultraTextEditorFromLocation");
			this.ultraTextEditorFromLocation.Name = "ultraTextEditorFromLocation";
			this.helpProviderPTUI.SetShowHelp(this.ultraTextEditorFromLocation, ((bool)(resources.GetObject("ultraTextEditorFromLocation.ShowHelp"))));
			// 
			// ultraLabelFromSamplePlate
			// 
			resources.ApplyResources(this.ultraLabelFromSamplePlate, "ultraLabelFromSamplePlate");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSamplePlate, resources.GetString("ultraLabelFromSamplePlate.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSamplePlate.HelpNavigator"))));
			this.ultraLabelFromSamplePlate.Name = "ultraLabelFromSamplePlate";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSamplePlate, ((bool)(resources.GetObject("ultraLabelFromSamplePlate.ShowHelp"))));
			// 
			// ultraNumericEditorFromVial
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromVial, resources.GetString("ultraNumericEditorFromVial.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromVial, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromVial.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorFromVial, "ultraNumericEditorFromVial");
			this.ultraNumericEditorFromVial.MaskInput = "-nnn";
			this.ultraNumericEditorFromVial.Name = "ultraNumericEditorFromVial";
			this.ultraNumericEditorFromVial.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromVial, ((bool)(resources.GetObject("ultraNumericEditorFromVial.ShowHelp"))));
			this.ultraNumericEditorFromVial.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraLabelFromSampleTray
			// 
			resources.ApplyResources(this.ultraLabelFromSampleTray, "ultraLabelFromSampleTray");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSampleTray, resources.GetString("ultraLabelFromSampleTray.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSampleTray.HelpNavigator"))));
			this.ultraLabelFromSampleTray.Name = "ultraLabelFromSampleTray";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSampleTray, ((bool)(resources.GetObject("ultraLabelFromSampleTray.ShowHelp"))));
			// 
			// ultraNumericEditorFromSampleTray
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleTray, resources.GetString("ultraNumericEditorFromSampleTray.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSampleTray.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorFromSampleTray, "ultraNumericEditorFromSampleTray");
			this.ultraNumericEditorFromSampleTray.MaskInput = "-n";
			this.ultraNumericEditorFromSampleTray.Name = "ultraNumericEditorFromSampleTray";
			this.ultraNumericEditorFromSampleTray.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSampleTray, ((bool)(resources.GetObject("ultraNumericEditorFromSampleTray.ShowHelp"))));
			this.ultraNumericEditorFromSampleTray.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraNumericEditorFromSampleColumn
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleColumn, resources.GetString("ultraNumericEditorFromSampleColumn.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSampleColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSampleColumn.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorFromSampleColumn, "ultraNumericEditorFromSampleColumn");
			this.ultraNumericEditorFromSampleColumn.MaskInput = "-nn";
			this.ultraNumericEditorFromSampleColumn.Name = "ultraNumericEditorFromSampleColumn";
			this.ultraNumericEditorFromSampleColumn.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSampleColumn, ((bool)(resources.GetObject("ultraNumericEditorFromSampleColumn.ShowHelp"))));
			this.ultraNumericEditorFromSampleColumn.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraNumericEditorFromSamplePlate
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSamplePlate, resources.GetString("ultraNumericEditorFromSamplePlate.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSamplePlate.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorFromSamplePlate, "ultraNumericEditorFromSamplePlate");
			this.ultraNumericEditorFromSamplePlate.MaskInput = "-n";
			this.ultraNumericEditorFromSamplePlate.Name = "ultraNumericEditorFromSamplePlate";
			this.ultraNumericEditorFromSamplePlate.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSamplePlate, ((bool)(resources.GetObject("ultraNumericEditorFromSamplePlate.ShowHelp"))));
			this.ultraNumericEditorFromSamplePlate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraNumericEditorFromSampleRow
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleRow, resources.GetString("ultraNumericEditorFromSampleRow.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorFromSampleRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFromSampleRow.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorFromSampleRow, "ultraNumericEditorFromSampleRow");
			this.ultraNumericEditorFromSampleRow.MaskInput = "-nn";
			this.ultraNumericEditorFromSampleRow.Name = "ultraNumericEditorFromSampleRow";
			this.ultraNumericEditorFromSampleRow.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorFromSampleRow, ((bool)(resources.GetObject("ultraNumericEditorFromSampleRow.ShowHelp"))));
			this.ultraNumericEditorFromSampleRow.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraOptionSetFrom
			// 
			this.ultraOptionSetFrom.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFrom, resources.GetString("ultraOptionSetFrom.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetFrom.HelpNavigator"))));
			this.ultraOptionSetFrom.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem1.DataValue = "";
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem2.DataValue = "";
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem3.DataValue = "";
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem4.DataValue = "";
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem5.DataValue = "";
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem6.DataValue = "";
			resources.ApplyResources(valueListItem6, "valueListItem6");
			this.ultraOptionSetFrom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
			this.ultraOptionSetFrom.ItemSpacingVertical = 11;
			resources.ApplyResources(this.ultraOptionSetFrom, "ultraOptionSetFrom");
			this.ultraOptionSetFrom.Name = "ultraOptionSetFrom";
			this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetFrom, ((bool)(resources.GetObject("ultraOptionSetFrom.ShowHelp"))));
			this.ultraOptionSetFrom.TextIndentation = 10;
			this.ultraOptionSetFrom.ValueChanged += new System.EventHandler(this.ultraOptionSetFrom_ValueChanged);
			// 
			// panelFromALS
			// 
			resources.ApplyResources(this.panelFromALS, "panelFromALS");
			this.panelFromALS.Controls.Add(this.ultraLabelFrom);
			this.panelFromALS.Controls.Add(this.ultraOptionSetFromALS);
			this.helpProviderPTUI.SetHelpKeyword(this.panelFromALS, resources.GetString("panelFromALS.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.panelFromALS, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelFromALS.HelpNavigator"))));
			this.panelFromALS.Name = "panelFromALS";
			this.helpProviderPTUI.SetShowHelp(this.panelFromALS, ((bool)(resources.GetObject("panelFromALS.ShowHelp"))));
			// 
			// ultraLabelFrom
			// 
			resources.ApplyResources(this.ultraLabelFrom, "ultraLabelFrom");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFrom, resources.GetString("ultraLabelFrom.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFrom.HelpNavigator"))));
			this.ultraLabelFrom.Name = "ultraLabelFrom";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelFrom, ((bool)(resources.GetObject("ultraLabelFrom.ShowHelp"))));
			// 
			// ultraOptionSetFromALS
			// 
			this.ultraOptionSetFromALS.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFromALS, resources.GetString("ultraOptionSetFromALS.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetFromALS, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetFromALS.HelpNavigator"))));
			this.ultraOptionSetFromALS.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem7.DataValue = "";
			resources.ApplyResources(valueListItem7, "valueListItem7");
			valueListItem8.DataValue = "";
			resources.ApplyResources(valueListItem8, "valueListItem8");
			this.ultraOptionSetFromALS.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
			this.ultraOptionSetFromALS.ItemSpacingVertical = 11;
			resources.ApplyResources(this.ultraOptionSetFromALS, "ultraOptionSetFromALS");
			this.ultraOptionSetFromALS.Name = "ultraOptionSetFromALS";
			this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetFromALS, ((bool)(resources.GetObject("ultraOptionSetFromALS.ShowHelp"))));
			this.ultraOptionSetFromALS.TextIndentation = 10;
			this.ultraOptionSetFromALS.ValueChanged += new System.EventHandler(this.ultraOptionSetFromALS_ValueChanged);
			// 
			// panelMix
			// 
			resources.ApplyResources(this.panelMix, "panelMix");
			this.panelMix.Controls.Add(this.ultraLabelMix);
			this.panelMix.Controls.Add(this.ultraNumericEditorMix);
			this.panelMix.Controls.Add(this.ultraOptionSetMix);
			this.panelMix.Controls.Add(this.ultraLabelMixUnit);
			this.helpProviderPTUI.SetHelpKeyword(this.panelMix, resources.GetString("panelMix.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.panelMix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelMix.HelpNavigator"))));
			this.panelMix.Name = "panelMix";
			this.helpProviderPTUI.SetShowHelp(this.panelMix, ((bool)(resources.GetObject("panelMix.ShowHelp"))));
			// 
			// ultraLabelMix
			// 
			resources.ApplyResources(this.ultraLabelMix, "ultraLabelMix");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelMix, resources.GetString("ultraLabelMix.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelMix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelMix.HelpNavigator"))));
			this.ultraLabelMix.Name = "ultraLabelMix";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelMix, ((bool)(resources.GetObject("ultraLabelMix.ShowHelp"))));
			// 
			// ultraNumericEditorMix
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorMix, resources.GetString("ultraNumericEditorMix.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorMix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorMix.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorMix, "ultraNumericEditorMix");
			this.ultraNumericEditorMix.MaskInput = "{double:5.2}";
			this.ultraNumericEditorMix.Name = "ultraNumericEditorMix";
			this.ultraNumericEditorMix.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorMix.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorMix, ((bool)(resources.GetObject("ultraNumericEditorMix.ShowHelp"))));
			this.ultraNumericEditorMix.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraOptionSetMix
			// 
			this.ultraOptionSetMix.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetMix, resources.GetString("ultraOptionSetMix.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetMix, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetMix.HelpNavigator"))));
			this.ultraOptionSetMix.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem9.DataValue = "";
			resources.ApplyResources(valueListItem9, "valueListItem9");
			valueListItem10.DataValue = "";
			resources.ApplyResources(valueListItem10, "valueListItem10");
			valueListItem11.DataValue = "";
			resources.ApplyResources(valueListItem11, "valueListItem11");
			this.ultraOptionSetMix.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10,
            valueListItem11});
			this.ultraOptionSetMix.ItemSpacingVertical = 11;
			resources.ApplyResources(this.ultraOptionSetMix, "ultraOptionSetMix");
			this.ultraOptionSetMix.Name = "ultraOptionSetMix";
			this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetMix, ((bool)(resources.GetObject("ultraOptionSetMix.ShowHelp"))));
			this.ultraOptionSetMix.TextIndentation = 10;
			this.ultraOptionSetMix.ValueChanged += new System.EventHandler(this.ultraOptionSetMix_ValueChanged);
			// 
			// ultraLabelMixUnit
			// 
			resources.ApplyResources(this.ultraLabelMixUnit, "ultraLabelMixUnit");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelMixUnit, resources.GetString("ultraLabelMixUnit.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelMixUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelMixUnit.HelpNavigator"))));
			this.ultraLabelMixUnit.Name = "ultraLabelMixUnit";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelMixUnit, ((bool)(resources.GetObject("ultraLabelMixUnit.ShowHelp"))));
			// 
			// panelRepeat
			// 
			this.panelRepeat.Controls.Add(this.ultraLabelRepeat);
			this.panelRepeat.Controls.Add(this.ultraNumericEditorRepeat);
			this.panelRepeat.Controls.Add(this.ultraLabelRepeatUnit);
			this.helpProviderPTUI.SetHelpKeyword(this.panelRepeat, resources.GetString("panelRepeat.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.panelRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelRepeat.HelpNavigator"))));
			resources.ApplyResources(this.panelRepeat, "panelRepeat");
			this.panelRepeat.Name = "panelRepeat";
			this.helpProviderPTUI.SetShowHelp(this.panelRepeat, ((bool)(resources.GetObject("panelRepeat.ShowHelp"))));
			// 
			// ultraLabelRepeat
			// 
			resources.ApplyResources(this.ultraLabelRepeat, "ultraLabelRepeat");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelRepeat, resources.GetString("ultraLabelRepeat.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRepeat.HelpNavigator"))));
			this.ultraLabelRepeat.Name = "ultraLabelRepeat";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelRepeat, ((bool)(resources.GetObject("ultraLabelRepeat.ShowHelp"))));
			// 
			// ultraNumericEditorRepeat
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRepeat, resources.GetString("ultraNumericEditorRepeat.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorRepeat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRepeat.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorRepeat, "ultraNumericEditorRepeat");
			this.ultraNumericEditorRepeat.MaskInput = "nn";
			this.ultraNumericEditorRepeat.Name = "ultraNumericEditorRepeat";
			this.ultraNumericEditorRepeat.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorRepeat, ((bool)(resources.GetObject("ultraNumericEditorRepeat.ShowHelp"))));
			this.ultraNumericEditorRepeat.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraLabelRepeatUnit
			// 
			resources.ApplyResources(this.ultraLabelRepeatUnit, "ultraLabelRepeatUnit");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelRepeatUnit, resources.GetString("ultraLabelRepeatUnit.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelRepeatUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRepeatUnit.HelpNavigator"))));
			this.ultraLabelRepeatUnit.Name = "ultraLabelRepeatUnit";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelRepeatUnit, ((bool)(resources.GetObject("ultraLabelRepeatUnit.ShowHelp"))));
			// 
			// panelWith
			// 
			resources.ApplyResources(this.panelWith, "panelWith");
			this.panelWith.Controls.Add(this.ultraLabelWith);
			this.panelWith.Controls.Add(this.ultraNumericEditorWith);
			this.panelWith.Controls.Add(this.ultraOptionSetWith);
			this.panelWith.Controls.Add(this.ultraLabelWithUnit);
			this.helpProviderPTUI.SetHelpKeyword(this.panelWith, resources.GetString("panelWith.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.panelWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelWith.HelpNavigator"))));
			this.panelWith.Name = "panelWith";
			this.helpProviderPTUI.SetShowHelp(this.panelWith, ((bool)(resources.GetObject("panelWith.ShowHelp"))));
			// 
			// ultraLabelWith
			// 
			resources.ApplyResources(this.ultraLabelWith, "ultraLabelWith");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWith, resources.GetString("ultraLabelWith.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWith.HelpNavigator"))));
			this.ultraLabelWith.Name = "ultraLabelWith";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelWith, ((bool)(resources.GetObject("ultraLabelWith.ShowHelp"))));
			// 
			// ultraNumericEditorWith
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWith, resources.GetString("ultraNumericEditorWith.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWith.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorWith, "ultraNumericEditorWith");
			this.ultraNumericEditorWith.MaskInput = "nnnnn";
			this.ultraNumericEditorWith.Name = "ultraNumericEditorWith";
			this.ultraNumericEditorWith.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorWith, ((bool)(resources.GetObject("ultraNumericEditorWith.ShowHelp"))));
			this.ultraNumericEditorWith.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			// 
			// ultraOptionSetWith
			// 
			this.ultraOptionSetWith.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWith, resources.GetString("ultraOptionSetWith.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetWith.HelpNavigator"))));
			this.ultraOptionSetWith.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem12.DataValue = "";
			resources.ApplyResources(valueListItem12, "valueListItem12");
			valueListItem13.DataValue = "";
			resources.ApplyResources(valueListItem13, "valueListItem13");
			valueListItem14.DataValue = "";
			resources.ApplyResources(valueListItem14, "valueListItem14");
			valueListItem15.DataValue = "";
			resources.ApplyResources(valueListItem15, "valueListItem15");
			this.ultraOptionSetWith.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15});
			this.ultraOptionSetWith.ItemSpacingVertical = 11;
			resources.ApplyResources(this.ultraOptionSetWith, "ultraOptionSetWith");
			this.ultraOptionSetWith.Name = "ultraOptionSetWith";
			this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetWith, ((bool)(resources.GetObject("ultraOptionSetWith.ShowHelp"))));
			this.ultraOptionSetWith.TextIndentation = 10;
			this.ultraOptionSetWith.ValueChanged += new System.EventHandler(this.ultraOptionSetWith_ValueChanged);
			// 
			// ultraLabelWithUnit
			// 
			resources.ApplyResources(this.ultraLabelWithUnit, "ultraLabelWithUnit");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWithUnit, resources.GetString("ultraLabelWithUnit.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWithUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWithUnit.HelpNavigator"))));
			this.ultraLabelWithUnit.Name = "ultraLabelWithUnit";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelWithUnit, ((bool)(resources.GetObject("ultraLabelWithUnit.ShowHelp"))));
			// 
			// helpProviderPTUI
			// 
			resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
			// 
			// PTMix
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.ultraGroupBox1);
			this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "PTMix";
			this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.VisibleChanged += new System.EventHandler(this.PTMix_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panelFrom.ResumeLayout(false);
			this.panelFrom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFromLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromVial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleTray)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleColumn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSamplePlate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFrom)).EndInit();
			this.panelFromALS.ResumeLayout(false);
			this.panelFromALS.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFromALS)).EndInit();
			this.panelMix.ResumeLayout(false);
			this.panelMix.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorMix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMix)).EndInit();
			this.panelRepeat.ResumeLayout(false);
			this.panelRepeat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRepeat)).EndInit();
			this.panelWith.ResumeLayout(false);
			this.panelWith.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWith)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWith)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
