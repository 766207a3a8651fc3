/*
 * Provides the editing panel for a sampler pretreatment "draw" instruction. The constructor binds
 * each option set and numeric editor to a part of the instruction: the source, volume, speed,
 * offset, location, vial and tray position. It also picks which help topic the panel uses from the
 * device's sampler capability. After that, the ValueChanged handlers enable or disable the
 * matching value editors whenever a choice changes. The VisibleChanged handler shows or hides the
 * tray/plate/row/column fields by device type, then resizes the panel to fit its four column
 * panels and the taller of the source list and the tray block.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
	/// <summary>
	/// Works on the instruction and grid that it passes to SamplerPTBase, which also supplies
	/// DeviceCapability, InitializeHelp and CreateBindingSource.
	/// </summary>
	public class PTDraw : SamplerPTBase
	{
		/// <summary>
		/// Container that InitializeComponent creates for designer components; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDraw;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFrom;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorDraw;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDrawUnit;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetDraw;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetFrom;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFromLocation;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorUseOffset;
		private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffsetUnit;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetUseOffset;
		private Infragistics.Win.Misc.UltraLabel ultraLabelUseOffset;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWithUnit;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWith;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSampleColumn;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSampleRow;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSamplePlate;
		private Infragistics.Win.Misc.UltraLabel ultraLabelFromSampleTray;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSampleColumn;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSampleRow;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSamplePlate;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromSampleTray;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFromVial;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panelDraw;
		private System.Windows.Forms.Panel panelOffset;
		private System.Windows.Forms.Panel panelFrom;
		private System.Windows.Forms.Panel panelWith;
		/// <summary>
		/// Gives F1 help for the panel and its editors; the constructor points it at a topic that
		/// depends on the sampler type.
		/// </summary>
		private System.Windows.Forms.HelpProvider helpProviderPTUI;
		/// <summary>
		/// Hidden together with the tray/plate/row/column fields on ALS devices and shown again on
		/// HiPALS non-dual-loop devices.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel ultraLabelWidthFix;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		
		/// <summary>
		/// The casts below require instruction to be an InstructionDraw; any other
		/// PretreatmentInstrBaseType throws InvalidCastException here.
		/// </summary>
		public PTDraw(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid) : base(instruction, PretreatmentUltraGrid)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// ALS devices use the ALS draw help topic, and every other device falls through to the
			// HiPALS topic. Both branches register the same set of controls, so F1 on any of these
			// editors opens the panel's topic.
			if(base.DeviceCapability.SupportedSamplerCapabilities.IsAls)
			{
                base.InitializeHelp(this.helpProviderPTUI, "LC_ALS_Pretreatment_Draw.htm");
			    this.helpProviderPTUI.SetHelpKeyword(this, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetDraw, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorDraw, "LC_ALS_Pretreatment_Draw.htm");	
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFrom, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFromLocation, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromVial, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleTray, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSamplePlate, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleRow, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleColumn, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWith, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWith, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetUseOffset, "LC_ALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorUseOffset, "LC_ALS_Pretreatment_Draw.htm");
			}
			else
			{
				base.InitializeHelp(this.helpProviderPTUI, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetDraw, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorDraw, "LC_HiPALS_Pretreatment_Draw.htm");	
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFrom, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFromLocation, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromVial, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleTray, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSamplePlate, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleRow, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorFromSampleColumn, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWith, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWith, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetUseOffset, "LC_HiPALS_Pretreatment_Draw.htm");
                this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorUseOffset, "LC_HiPALS_Pretreatment_Draw.htm");
			}
            
            // Binds the instruction itself; only its Source property is used, by the From option
            // set.
            BindingSource bindingSrc = CreateBindingSource(instruction);

			// Fills the From choices with a list that depends on the device capability, so
			// different sampler types can offer different draw sources.
			ultraOptionSetFrom.DataSource = SamplerPretreatment.GetSamplerDrawSourceEnumStringList((SamplerDeviceCapabilityType)instruction.Root.Configuration.DeviceCapability);
			
            // Items show DisplayText and carry Value; the "Value" binding below reads and writes
            // that Value.
            ultraOptionSetFrom.DisplayMember = "DisplayText";
			ultraOptionSetFrom.ValueMember = "Value";

			// The data source is set before the binding so the bound Source value can be matched
			// to an item. OnPropertyChanged writes each new choice back to the instruction at once
			// instead of waiting for validation.
			ultraOptionSetFrom.DataBindings.Add("Value", bindingSrc, "Source", true, DataSourceUpdateMode.OnPropertyChanged);
            
            // Volume holds both the mode and the fixed amount, so the option set and the numeric
            // editor share one binding source.
            BindingSource bindingVolume = CreateBindingSource(((InstructionDraw)instruction).Volume);

            ultraOptionSetDraw.DataSource = SamplerPretreatment.GetSamplerAmountEnumStringList();

            ultraOptionSetDraw.DisplayMember = "DisplayText";
            ultraOptionSetDraw.ValueMember = "Value";

            // Setting this binding raises ultraOptionSetDraw_ValueChanged, which sets the initial
            // enabled state of the amount editor.
            ultraOptionSetDraw.DataBindings.Add("Value", bindingVolume, "VolumeMode", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorDraw.DataBindings.Add("Value", bindingVolume, "VolumeValue", true, DataSourceUpdateMode.OnPropertyChanged);

            // Speed mode and speed value share this binding source in the same way as the volume
            // pair.
            BindingSource bindingSpeed = CreateBindingSource(((InstructionDraw)instruction).Speed);

            ultraOptionSetWith.DataSource = SamplerPretreatment.GetSamplerSpeedEnumStringList((SamplerDeviceCapabilityType)instruction.Root.Configuration.DeviceCapability);

            ultraOptionSetWith.DisplayMember = "DisplayText";
            ultraOptionSetWith.ValueMember = "Value";

            ultraOptionSetWith.DataBindings.Add("Value", bindingSpeed, "SpeedMode", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorWith.DataBindings.Add("Value", bindingSpeed, "SpeedValue", true, DataSourceUpdateMode.OnPropertyChanged);

            // The offset mode and value are bound as a pair; ultraOptionSetUseOffset_ValueChanged
            // enables the value editor only for UseOffset.
            BindingSource bindingOffset = CreateBindingSource(((InstructionDraw)instruction).Offset);

            ultraOptionSetUseOffset.DataSource = SamplerPretreatment.GetSamplerOffsetEnumStringList();

            ultraOptionSetUseOffset.DisplayMember = "DisplayText";
            ultraOptionSetUseOffset.ValueMember = "Value";

            ultraOptionSetUseOffset.DataBindings.Add("Value", bindingOffset, "OffsetMode", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorUseOffset.DataBindings.Add("Value", bindingOffset, "OffsetValue", true, DataSourceUpdateMode.OnPropertyChanged);

            BindingSource bindingSamplerPosition = CreateBindingSource(((InstructionDraw)instruction).SamplerPosition);

            // The location text goes through UILocationString on SamplerPosition, and the text
            // editor is enabled only when the source is Location.
            ultraTextEditorFromLocation.DataBindings.Add("Value", bindingSamplerPosition, "UILocationString", true, DataSourceUpdateMode.OnPropertyChanged);

            BindingSource bindingVial = CreateBindingSource(((InstructionDraw)instruction).VialPlus);

            // The vial number is edited only for the Secondaryneedlewash source; the From handler
            // disables this editor for every other source.
            ultraNumericEditorFromVial.DataBindings.Add("Value", bindingVial, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged);

            BindingSource bindingTray = CreateBindingSource(((InstructionDraw)instruction).TrayPlus);

            // Tray, plate, row and column all bind to TrayPlus; the plate editor writes to its
            // Unit property.
            ultraNumericEditorFromSampleTray.DataBindings.Add("Value", bindingTray, "Tray", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorFromSamplePlate.DataBindings.Add("Value", bindingTray, "Unit", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorFromSampleRow.DataBindings.Add("Value", bindingTray, "Row", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorFromSampleColumn.DataBindings.Add("Value", bindingTray, "Column", true, DataSourceUpdateMode.OnPropertyChanged);
		}

		/// <summary>
		/// Runs whenever Visible changes, on hide as well as show, so the layout is recomputed each
		/// time the panel appears.
		/// </summary>
		private void PTDraw_VisibleChanged(object sender, System.EventArgs e)
		{
			// The two capability checks are independent. If neither is true, the fields keep their
			// previous visibility. If both are true, the second block wins and the fields end up
			// visible.
			if(base.DeviceCapability.SupportedSamplerCapabilities.IsAls)
			{
				ultraLabelFromSampleTray.Visible = false;
				ultraLabelFromSamplePlate.Visible = false;
				ultraLabelFromSampleRow.Visible = false;
				ultraLabelFromSampleColumn.Visible = false;
				ultraNumericEditorFromSampleTray.Visible = false;
				ultraNumericEditorFromSamplePlate.Visible = false;
				ultraNumericEditorFromSampleRow.Visible = false;
				ultraNumericEditorFromSampleColumn.Visible = false;
				ultraLabelWidthFix.Visible = false;
			}
			if(base.DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop)
			{
				ultraLabelFromSampleTray.Visible = true;
				ultraLabelFromSamplePlate.Visible = true;
				ultraLabelFromSampleRow.Visible = true;
				ultraLabelFromSampleColumn.Visible = true;
				ultraNumericEditorFromSampleTray.Visible = true;
				ultraNumericEditorFromSamplePlate.Visible = true;
				ultraNumericEditorFromSampleRow.Visible = true;
				ultraNumericEditorFromSampleColumn.Visible = true;
				ultraLabelWidthFix.Visible = true;
			}
			
			// reset the size of panel
			this.Width = panelDraw.Width + panelFrom.Width + panelWith.Width + 
				panelOffset.Width + tableLayoutPanel1.Margin.Left*10;				

			// Bottom of the tray editor plus 4 pixels of padding.
			int TrayBottom = ultraNumericEditorFromSampleTray.Bottom + 4;
			int FromTop = ultraOptionSetFrom.Top;
			int FromItemNumber = ultraOptionSetFrom.Items.Count;
			// Estimates the bottom of the From list at 25 pixels per item plus four top margins.
			// For example, top 20, 8 items and margin 3 give 20 + 200 + 12 = 232.
			int FromBottom = FromTop + FromItemNumber*(25) + (4*tableLayoutPanel1.Margin.Top);
			// Only HiPALS non-dual-loop devices show the tray block, so only they compare it with
			// the list. With TrayBottom 254 against FromBottom 232, the height becomes 254 + 12 =
			// 266.
			if (base.DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop )
			{
				if (TrayBottom > FromBottom)
				{
					// Tray on the highest place currently
					this.Height = TrayBottom + (4*tableLayoutPanel1.Margin.Top);
				}
				else 
				{
					// FromBottom on the highest place currently
					this.Height = FromBottom;
				}
			}
			else
			{
				// On other devices the tray block is ignored and the height follows the From list
				// alone.
				this.Height = FromBottom;
			}
		}

		/// <summary>
		/// There is no null check here. CheckedIndex -1 (no item chosen) matches no case and leaves
		/// the editor state unchanged.
		/// </summary>
		private void ultraOptionSetDraw_ValueChanged(object sender, System.EventArgs e)
		{
			switch (ultraOptionSetDraw.CheckedIndex)
			{
				// Indices 0 and 1 are preset amounts, so the numeric amount and its unit label are
				// disabled.
				case 0:   // all
					ultraNumericEditorDraw.Enabled = false;
					ultraLabelDrawUnit.Enabled = false;
					break;
				case 1:   // half full
					ultraNumericEditorDraw.Enabled = false;
					ultraLabelDrawUnit.Enabled = false;
					break;
				// Index 2 is the only choice that takes a typed amount, so it is the only one that
				// enables the editor.
				case 2:   // fixed
					ultraNumericEditorDraw.Enabled = true;
					ultraLabelDrawUnit.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Maps the chosen draw source to the set of "from" inputs that apply to it; any other
		/// inputs are disabled but keep their bound values.
		/// </summary>
		private void ultraOptionSetFrom_ValueChanged(object sender, System.EventArgs e)
		{
            // do not process before this property is set.
            if (ultraOptionSetFrom.Value == null)
            {
                // Returns while the option set has no bound value yet, for example during the
                // constructor's data binding, so the editors keep their designer state.
                return;
            }
            // Compares the item position with the integer value of SamplerDrawSourceEnumType. The
            // order of the list from GetSamplerDrawSourceEnumStringList must therefore match the
            // enum numbering, and a position with no case changes nothing.
            switch (ultraOptionSetFrom.CheckedIndex)
			{
                // Waste keeps the offset panel visible but disables every location input.
                case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Wasteposition:   // waste
					panelOffset.Visible = true;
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
                // Location enables only the free-text location editor.
                case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Location:   // location
					panelOffset.Visible = true;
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
                // Standard bottle hides the offset panel and disables all location inputs.
                case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Standardbottle:   // Standard Bottle
					panelOffset.Visible = false;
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
                // Flush port is handled the same way as the standard bottle.
                case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Flushport:   // Flush port
					panelOffset.Visible = false;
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
                // Secondary needle wash shows the offset panel and enables only the vial number.
                case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Secondaryneedlewash:   // Secondary needle wash
					panelOffset.Visible = true;
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = false;
					ultraLabelFromSamplePlate.Enabled = false;
					ultraLabelFromSampleRow.Enabled = false;
					ultraLabelFromSampleColumn.Enabled = false;
					ultraNumericEditorFromSampleTray.Enabled = false;
					ultraNumericEditorFromSamplePlate.Enabled = false;
					ultraNumericEditorFromSampleRow.Enabled = false;
					ultraNumericEditorFromSampleColumn.Enabled = false;
					ultraNumericEditorFromVial.Enabled = true;
					break;
                // Sample enables the tray, plate, row and column fields and their labels, but not
                // the vial.
                case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Sample:   // Sample
					panelOffset.Visible = true;
					ultraTextEditorFromLocation.Enabled = false;
					ultraLabelFromSampleTray.Enabled = true;
					ultraLabelFromSamplePlate.Enabled = true;
					ultraLabelFromSampleRow.Enabled = true;
					ultraLabelFromSampleColumn.Enabled = true;
					ultraNumericEditorFromSampleTray.Enabled = true;
					ultraNumericEditorFromSamplePlate.Enabled = true;
					ultraNumericEditorFromSampleRow.Enabled = true;
					ultraNumericEditorFromSampleColumn.Enabled = true;
					ultraNumericEditorFromVial.Enabled = false;
					break;
				// Compressed air hides the offset panel and needs no location input.
				case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Compressedair:   // Compressed air
					panelOffset.Visible = false;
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
                // Transport position is handled the same way as compressed air.
                case (int)SamplerPretreatment.SamplerDrawSourceEnumType.Transportposition:   // Transport position
					panelOffset.Visible = false;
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
			}
		}

		/// <summary>
		/// Enables the offset amount only when UseOffset is chosen, and returns early while the
		/// value is still unbound.
		/// </summary>
		private void ultraOptionSetUseOffset_ValueChanged(object sender, System.EventArgs e)
		{
            if (ultraOptionSetUseOffset.Value == null)
            {
                return;
            }
            // The item position is compared with SamplerOffsetEnumType values, so the list from
            // GetSamplerOffsetEnumStringList must keep that order.
            switch (ultraOptionSetUseOffset.CheckedIndex)
			{
                case (int)SamplerPretreatment.SamplerOffsetEnumType.None:   // none
					ultraNumericEditorUseOffset.Enabled = false;
					ultraLabelUseOffsetUnit.Enabled = false;
					break;
                case (int)SamplerPretreatment.SamplerOffsetEnumType.UseOffset:   // use offset
					ultraNumericEditorUseOffset.Enabled = true;
					ultraLabelUseOffsetUnit.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Of the SamplerSpeedEnumType choices, only Fixed takes a typed speed. The other three
		/// choices disable the speed editor and its unit label.
		/// </summary>
		private void ultraOptionSetWith_ValueChanged(object sender, System.EventArgs e)
		{
            if (ultraOptionSetWith.Value == null)
            {
                return;
            }
            // The position in the speed list must line up with the SamplerSpeedEnumType numbering
            // for these cases to match.
            switch (ultraOptionSetWith.CheckedIndex)
			{
                case (int)SamplerPretreatment.SamplerSpeedEnumType.Speed10:   // 10
					ultraNumericEditorWith.Enabled = false;
					ultraLabelWithUnit.Enabled = false;
					break;
                case (int)SamplerPretreatment.SamplerSpeedEnumType.Speed50:   // 50
					ultraNumericEditorWith.Enabled = false;
					ultraLabelWithUnit.Enabled = false;
					break;
                case (int)SamplerPretreatment.SamplerSpeedEnumType.Fixed:   // fixed
					ultraNumericEditorWith.Enabled = true;
					ultraLabelWithUnit.Enabled = true;
					break;
                case (int)SamplerPretreatment.SamplerSpeedEnumType.Speedoptimized:   // speed optimized
					ultraNumericEditorWith.Enabled = false;
					ultraLabelWithUnit.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Releases the designer component container on an explicit dispose before handing off to
		/// the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Called on both paths, including finalization, where disposing is false and the
			// container is left alone.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTDraw));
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
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelOffset = new System.Windows.Forms.Panel();
            this.ultraLabelUseOffset = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorUseOffset = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelUseOffsetUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetUseOffset = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelFrom = new System.Windows.Forms.Panel();
            this.ultraLabelWidthFix = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFrom = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorFromLocation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraNumericEditorFromVial = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFromSampleTray = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFromSamplePlate = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFromSampleRow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraNumericEditorFromSampleColumn = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFromSampleTray = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFromSamplePlate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFromSampleColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFromSampleRow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetFrom = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelWith = new System.Windows.Forms.Panel();
            this.ultraLabelWith = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelWithUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWith = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetWith = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelDraw = new System.Windows.Forms.Panel();
            this.ultraLabelDraw = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDrawUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDraw = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetDraw = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelOffset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).BeginInit();
            this.panelFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFromLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromVial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleTray)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSamplePlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFrom)).BeginInit();
            this.panelWith.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWith)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWith)).BeginInit();
            this.panelDraw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDraw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetDraw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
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
            this.tableLayoutPanel1.Controls.Add(this.panelOffset, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelFrom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelWith, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelDraw, 0, 0);
            this.helpProviderPTUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderPTUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // panelOffset
            // 
            resources.ApplyResources(this.panelOffset, "panelOffset");
            this.panelOffset.Controls.Add(this.ultraLabelUseOffset);
            this.panelOffset.Controls.Add(this.ultraNumericEditorUseOffset);
            this.panelOffset.Controls.Add(this.ultraLabelUseOffsetUnit);
            this.panelOffset.Controls.Add(this.ultraOptionSetUseOffset);
            this.helpProviderPTUI.SetHelpKeyword(this.panelOffset, resources.GetString("panelOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelOffset.HelpNavigator"))));
            this.panelOffset.Name = "panelOffset";
            this.helpProviderPTUI.SetShowHelp(this.panelOffset, ((bool)(resources.GetObject("panelOffset.ShowHelp"))));
            // 
            // ultraLabelUseOffset
            // 
            resources.ApplyResources(this.ultraLabelUseOffset, "ultraLabelUseOffset");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffset, resources.GetString("ultraLabelUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffset.HelpNavigator"))));
            this.ultraLabelUseOffset.Name = "ultraLabelUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffset, ((bool)(resources.GetObject("ultraLabelUseOffset.ShowHelp"))));
            // 
            // ultraNumericEditorUseOffset
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorUseOffset, resources.GetString("ultraNumericEditorUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorUseOffset.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorUseOffset, "ultraNumericEditorUseOffset");
            this.ultraNumericEditorUseOffset.MaskInput = "{double:-2.1}";
            this.ultraNumericEditorUseOffset.Name = "ultraNumericEditorUseOffset";
            this.ultraNumericEditorUseOffset.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorUseOffset.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorUseOffset, ((bool)(resources.GetObject("ultraNumericEditorUseOffset.ShowHelp"))));
            this.ultraNumericEditorUseOffset.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelUseOffsetUnit
            // 
            resources.ApplyResources(this.ultraLabelUseOffsetUnit, "ultraLabelUseOffsetUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelUseOffsetUnit, resources.GetString("ultraLabelUseOffsetUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelUseOffsetUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelUseOffsetUnit.HelpNavigator"))));
            this.ultraLabelUseOffsetUnit.Name = "ultraLabelUseOffsetUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelUseOffsetUnit, ((bool)(resources.GetObject("ultraLabelUseOffsetUnit.ShowHelp"))));
            // 
            // ultraOptionSetUseOffset
            // 
            this.ultraOptionSetUseOffset.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetUseOffset, resources.GetString("ultraOptionSetUseOffset.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetUseOffset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetUseOffset.HelpNavigator"))));
            this.ultraOptionSetUseOffset.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetUseOffset.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetUseOffset.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetUseOffset, "ultraOptionSetUseOffset");
            this.ultraOptionSetUseOffset.Name = "ultraOptionSetUseOffset";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetUseOffset, ((bool)(resources.GetObject("ultraOptionSetUseOffset.ShowHelp"))));
            this.ultraOptionSetUseOffset.TextIndentation = 10;
            this.ultraOptionSetUseOffset.ValueChanged += new System.EventHandler(this.ultraOptionSetUseOffset_ValueChanged);
            // 
            // panelFrom
            // 
            resources.ApplyResources(this.panelFrom, "panelFrom");
            this.panelFrom.Controls.Add(this.ultraLabelWidthFix);
            this.panelFrom.Controls.Add(this.ultraLabel2);
            this.panelFrom.Controls.Add(this.ultraLabelFrom);
            this.panelFrom.Controls.Add(this.ultraTextEditorFromLocation);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromVial);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleTray);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSamplePlate);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleRow);
            this.panelFrom.Controls.Add(this.ultraNumericEditorFromSampleColumn);
            this.panelFrom.Controls.Add(this.ultraLabelFromSampleTray);
            this.panelFrom.Controls.Add(this.ultraLabelFromSamplePlate);
            this.panelFrom.Controls.Add(this.ultraLabelFromSampleColumn);
            this.panelFrom.Controls.Add(this.ultraLabelFromSampleRow);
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
            // ultraLabelFrom
            // 
            resources.ApplyResources(this.ultraLabelFrom, "ultraLabelFrom");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFrom, resources.GetString("ultraLabelFrom.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFrom.HelpNavigator"))));
            this.ultraLabelFrom.Name = "ultraLabelFrom";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFrom, ((bool)(resources.GetObject("ultraLabelFrom.ShowHelp"))));
            // 
            // ultraTextEditorFromLocation
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraTextEditorFromLocation, resources.GetString("ultraTextEditorFromLocation.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraTextEditorFromLocation, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFromLocation.HelpNavigator"))));
            resources.ApplyResources(this.ultraTextEditorFromLocation, "ultraTextEditorFromLocation");
            this.ultraTextEditorFromLocation.Name = "ultraTextEditorFromLocation";
            this.helpProviderPTUI.SetShowHelp(this.ultraTextEditorFromLocation, ((bool)(resources.GetObject("ultraTextEditorFromLocation.ShowHelp"))));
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
            this.ultraNumericEditorFromVial.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            this.ultraNumericEditorFromSampleTray.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            this.ultraNumericEditorFromSamplePlate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            this.ultraNumericEditorFromSampleRow.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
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
            this.ultraNumericEditorFromSampleColumn.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraLabelFromSampleTray
            // 
            resources.ApplyResources(this.ultraLabelFromSampleTray, "ultraLabelFromSampleTray");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSampleTray, resources.GetString("ultraLabelFromSampleTray.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSampleTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSampleTray.HelpNavigator"))));
            this.ultraLabelFromSampleTray.Name = "ultraLabelFromSampleTray";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSampleTray, ((bool)(resources.GetObject("ultraLabelFromSampleTray.ShowHelp"))));
            // 
            // ultraLabelFromSamplePlate
            // 
            resources.ApplyResources(this.ultraLabelFromSamplePlate, "ultraLabelFromSamplePlate");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelFromSamplePlate, resources.GetString("ultraLabelFromSamplePlate.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelFromSamplePlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFromSamplePlate.HelpNavigator"))));
            this.ultraLabelFromSamplePlate.Name = "ultraLabelFromSamplePlate";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelFromSamplePlate, ((bool)(resources.GetObject("ultraLabelFromSamplePlate.ShowHelp"))));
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
            // ultraOptionSetFrom
            // 
            this.ultraOptionSetFrom.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetFrom, resources.GetString("ultraOptionSetFrom.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetFrom, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetFrom.HelpNavigator"))));
            this.ultraOptionSetFrom.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem7.DataValue = "";
            resources.ApplyResources(valueListItem7, "valueListItem7");
            valueListItem8.DataValue = "";
            resources.ApplyResources(valueListItem8, "valueListItem8");
            valueListItem9.DataValue = "";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem10.DataValue = "";
            resources.ApplyResources(valueListItem10, "valueListItem10");
            this.ultraOptionSetFrom.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this.ultraOptionSetFrom.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetFrom, "ultraOptionSetFrom");
            this.ultraOptionSetFrom.Name = "ultraOptionSetFrom";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetFrom, ((bool)(resources.GetObject("ultraOptionSetFrom.ShowHelp"))));
            this.ultraOptionSetFrom.TextIndentation = 10;
            this.ultraOptionSetFrom.ValueChanged += new System.EventHandler(this.ultraOptionSetFrom_ValueChanged);
            // 
            // panelWith
            // 
            resources.ApplyResources(this.panelWith, "panelWith");
            this.panelWith.Controls.Add(this.ultraLabelWith);
            this.panelWith.Controls.Add(this.ultraLabelWithUnit);
            this.panelWith.Controls.Add(this.ultraNumericEditorWith);
            this.panelWith.Controls.Add(this.ultraOptionSetWith);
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
            // ultraLabelWithUnit
            // 
            resources.ApplyResources(this.ultraLabelWithUnit, "ultraLabelWithUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelWithUnit, resources.GetString("ultraLabelWithUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelWithUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWithUnit.HelpNavigator"))));
            this.ultraLabelWithUnit.Name = "ultraLabelWithUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelWithUnit, ((bool)(resources.GetObject("ultraLabelWithUnit.ShowHelp"))));
            // 
            // ultraNumericEditorWith
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorWith, resources.GetString("ultraNumericEditorWith.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorWith.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorWith, "ultraNumericEditorWith");
            this.ultraNumericEditorWith.MaskInput = "nnnn";
            this.ultraNumericEditorWith.Name = "ultraNumericEditorWith";
            this.ultraNumericEditorWith.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorWith, ((bool)(resources.GetObject("ultraNumericEditorWith.ShowHelp"))));
            this.ultraNumericEditorWith.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraOptionSetWith
            // 
            this.ultraOptionSetWith.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetWith, resources.GetString("ultraOptionSetWith.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetWith, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetWith.HelpNavigator"))));
            this.ultraOptionSetWith.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem11.DataValue = "";
            resources.ApplyResources(valueListItem11, "valueListItem11");
            valueListItem12.DataValue = "";
            resources.ApplyResources(valueListItem12, "valueListItem12");
            valueListItem13.DataValue = "";
            resources.ApplyResources(valueListItem13, "valueListItem13");
            valueListItem14.DataValue = "";
            resources.ApplyResources(valueListItem14, "valueListItem14");
            this.ultraOptionSetWith.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14});
            this.ultraOptionSetWith.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetWith, "ultraOptionSetWith");
            this.ultraOptionSetWith.Name = "ultraOptionSetWith";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetWith, ((bool)(resources.GetObject("ultraOptionSetWith.ShowHelp"))));
            this.ultraOptionSetWith.TextIndentation = 10;
            this.ultraOptionSetWith.ValueChanged += new System.EventHandler(this.ultraOptionSetWith_ValueChanged);
            // 
            // panelDraw
            // 
            resources.ApplyResources(this.panelDraw, "panelDraw");
            this.panelDraw.Controls.Add(this.ultraLabelDraw);
            this.panelDraw.Controls.Add(this.ultraLabelDrawUnit);
            this.panelDraw.Controls.Add(this.ultraNumericEditorDraw);
            this.panelDraw.Controls.Add(this.ultraOptionSetDraw);
            this.helpProviderPTUI.SetHelpKeyword(this.panelDraw, resources.GetString("panelDraw.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.panelDraw, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelDraw.HelpNavigator"))));
            this.panelDraw.Name = "panelDraw";
            this.helpProviderPTUI.SetShowHelp(this.panelDraw, ((bool)(resources.GetObject("panelDraw.ShowHelp"))));
            // 
            // ultraLabelDraw
            // 
            resources.ApplyResources(this.ultraLabelDraw, "ultraLabelDraw");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelDraw, resources.GetString("ultraLabelDraw.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelDraw, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDraw.HelpNavigator"))));
            this.ultraLabelDraw.Name = "ultraLabelDraw";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelDraw, ((bool)(resources.GetObject("ultraLabelDraw.ShowHelp"))));
            // 
            // ultraLabelDrawUnit
            // 
            resources.ApplyResources(this.ultraLabelDrawUnit, "ultraLabelDrawUnit");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelDrawUnit, resources.GetString("ultraLabelDrawUnit.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelDrawUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDrawUnit.HelpNavigator"))));
            this.ultraLabelDrawUnit.Name = "ultraLabelDrawUnit";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelDrawUnit, ((bool)(resources.GetObject("ultraLabelDrawUnit.ShowHelp"))));
            // 
            // ultraNumericEditorDraw
            // 
            this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorDraw, resources.GetString("ultraNumericEditorDraw.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorDraw, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorDraw.HelpNavigator"))));
            resources.ApplyResources(this.ultraNumericEditorDraw, "ultraNumericEditorDraw");
            this.ultraNumericEditorDraw.MaskInput = "{double:5.2}";
            this.ultraNumericEditorDraw.Name = "ultraNumericEditorDraw";
            this.ultraNumericEditorDraw.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorDraw.PromptChar = ' ';
            this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorDraw, ((bool)(resources.GetObject("ultraNumericEditorDraw.ShowHelp"))));
            this.ultraNumericEditorDraw.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            // 
            // ultraOptionSetDraw
            // 
            this.ultraOptionSetDraw.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetDraw, resources.GetString("ultraOptionSetDraw.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetDraw, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetDraw.HelpNavigator"))));
            this.ultraOptionSetDraw.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem15.DataValue = "";
            resources.ApplyResources(valueListItem15, "valueListItem15");
            valueListItem16.DataValue = "";
            resources.ApplyResources(valueListItem16, "valueListItem16");
            valueListItem17.DataValue = "";
            resources.ApplyResources(valueListItem17, "valueListItem17");
            this.ultraOptionSetDraw.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem15,
            valueListItem16,
            valueListItem17});
            this.ultraOptionSetDraw.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetDraw, "ultraOptionSetDraw");
            this.ultraOptionSetDraw.Name = "ultraOptionSetDraw";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetDraw, ((bool)(resources.GetObject("ultraOptionSetDraw.ShowHelp"))));
            this.ultraOptionSetDraw.TextIndentation = 10;
            this.ultraOptionSetDraw.ValueChanged += new System.EventHandler(this.ultraOptionSetDraw_ValueChanged);
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // PTDraw
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTDraw";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.VisibleChanged += new System.EventHandler(this.PTDraw_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelOffset.ResumeLayout(false);
            this.panelOffset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorUseOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetUseOffset)).EndInit();
            this.panelFrom.ResumeLayout(false);
            this.panelFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFromLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromVial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleTray)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSamplePlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFromSampleColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFrom)).EndInit();
            this.panelWith.ResumeLayout(false);
            this.panelWith.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWith)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetWith)).EndInit();
            this.panelDraw.ResumeLayout(false);
            this.panelDraw.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDraw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetDraw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
