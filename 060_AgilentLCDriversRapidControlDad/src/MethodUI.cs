/*
 * Edits a DadMethod through the designer controls. The constructor binds those controls to a
 * BindingSource over the method and to a child source over its SpectraAcquisition member, so each
 * edit is written straight into the method object. OnConfigChanged is the main entry point. On its
 * first call it hands the method's sub-objects to the custom controls and builds one
 * SignalSelection per chrom trace. On every call it rebuilds the peakwidth list, the timetable
 * function editors and the visibility of device-specific parts. The signalSelection list is filled
 * in the same index order as the method's Signal array, and SetFocusToDefaultControl relies on
 * that order.
 */
namespace Agilent.LCDrivers.RapidControl.Dad
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;

	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinExplorerBar;
	using Infragistics.Win.Misc;
	using Infragistics.Win;

	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.RapidControl.RCDriverBase;
	using Agilent.LCDrivers.RapidControl.UIControls;
	using Agilent.LCDrivers.Dad.BusinessObjects;
	using Agilent.LCDrivers.RapidControl.Dad.Resources;
	using System.IO;

    /// <summary>
    /// Summary description for MethodUI.
    /// </summary>
    public partial class MethodUI : LCMethodUIBase, IDefaultFocusControl
    {
		/// <summary>
		/// 
		/// </summary>
		protected new DadConfigBO		ConfigBO	{ get { return (DadConfigBO) base.ConfigBO; } }
		/// <summary>
		/// 
		/// </summary>
		protected new DadMethodBO		MethodBO	{ get { return (DadMethodBO) base.MethodBO; } }
		/// <summary>
		/// 
		/// </summary>
		protected new DadStatusBO		StatusBO	{ get { return (DadStatusBO) base.StatusBO; } }

		/// <summary>
		/// The Binding source for the Method Data
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindingSourceMethod;

		/// <summary>
		/// 
		/// </summary>
		private System.ComponentModel.BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> m_peakwidthValues = new BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodUI"/> class.
        /// </summary>
        public MethodUI()
            : base("G1315A")
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
			if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
			{
                // load the global style settings
			    try
			    {
				    // Loads the shared style file from the folder of the executing assembly. The
				    // catch swallows any failure, such as a missing file, so the control is still
				    // built, just without the shared styling.
				    Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\AgilentLC.isl");
			    }
			    catch
			    {
				    // ignore it.
			    }

				// Runs only outside the devenv process, so a designer host gets none of the
				// resource loading, bindings or help setup below.
				InitializeComponent();

				// read help file and chap keywords
				InitHelp(helpProviderMethodUI, "RC1200DadMwdEnu.chm", "LC_DadMwd_Method.htm");

				InitTimeTableGroupHeaderNaming(this.ultraExplorerBar1.Groups["TimeTable"]);

				//Create the binding source and the initial list of EnumerationValues for
				//the Storage unit. This will be overridden in UpdateStringLists later.

				m_bindingSourceMethod = CreateBindingSource(typeof(DadMethod));
				// The child source follows the SpectraAcquisition member of whatever object
				// m_bindingSourceMethod currently holds. Swapping the parent's DataSource in
				// UpdateStringLists therefore re-targets every spectra editor bound here without
				// rebinding them one by one.
				BindingSource bindingSourceSpecAcq = CreateBindingSource(m_bindingSourceMethod, "SpectraAcquisition");

                //If only full spectra mode is supported we don't show the threshold
                if (ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
                {
                    // With only full spectra supported, the threshold row is hidden and the group
                    // box is shortened by the vertical gap between the threshold and step editors.
                    // For example, with the threshold at Y=90 and the step at Y=60, the box loses
                    // 30 pixels.
                    this.ultraLabelThreshold.Visible = false;
                    this.ultraNumericEditorThreshold.Visible = false;
                    // It would be nice to use Anchor here but unfortunately that does not work
                    // because there is a hidden spacer inside the group box that is to blame.
                    // As such we have to move the group box by hand, good luck next time :)
                    this.ultraGroupBoxSpectra.Height -= this.ultraNumericEditorThreshold.Location.Y - this.ultraNumericEditorStep.Location.Y;
                }

				// The signal selection may become quite dynamically in height hence we create it when we know
				// how many elements are required. 
				this.signalSelection = new List<SignalSelection>();
				

				#region ultracombo EnumStringList Hook-up with BindingSource
				///////////////////////////////////////////////////////////////
				//  Storage unit
				this.ultraComboStoreSpectra.DataSource		= DadMethod.GetSpectraAcqModeEnumStringList(ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported);
				// The combo shows each entry's DisplayText while its bound Value carries the
				// underlying enumeration value into SpectraAcqMode.
				this.ultraComboStoreSpectra.DisplayMember	= "DisplayText";
				this.ultraComboStoreSpectra.ValueMember		= "Value";

				if (true)
				{
					// Data-Bindings
					this.ultraComboStoreSpectra.DataBindings.Add("Value",	bindingSourceSpecAcq,	"SpectraAcqMode",		true, DataSourceUpdateMode.OnPropertyChanged);

				}

				// hide the Value column
				this.ultraComboStoreSpectra.DisplayLayout.Bands[0].Columns[0].Width			= this.ultraComboStoreSpectra.Width;
				// Column 0 holds the display text and column 1 the value. Hiding the value column
				// and the headers makes the dropdown look like a plain list.
				this.ultraComboStoreSpectra.DisplayLayout.Bands[0].Columns[1].Hidden		= true;
				this.ultraComboStoreSpectra.DisplayLayout.Bands[0].ColHeadersVisible		= false;
				///////////////////////////////////////////////////////////////
				#endregion

				#region ultracombo  Hook-up TallalorNumericEditor
				///////////////////////////////////////////////////////////////
				// RangeFrom
				if (true)
				{
					// Data-Bindings
					this.ultraNumericEditorRangeFrom.DataBindings.Add("Value",			bindingSourceSpecAcq,"SpectraRangeFrom",			true,	DataSourceUpdateMode.OnPropertyChanged);
					// MaskInput and Enabled use DataSourceUpdateMode.Never: they only read from
					// the model. The mask comes from the model, and the editor and its label are
					// enabled only while the matching Specified flag is true. Only Value is
					// written back, on each property change.
					this.ultraNumericEditorRangeFrom.DataBindings.Add("MaskInput",		bindingSourceSpecAcq,"SpectraRangeFrom_InputMask",	true,	DataSourceUpdateMode.Never);
					this.ultraNumericEditorRangeFrom.DataBindings.Add("Enabled",		bindingSourceSpecAcq,"SpectraRangeFromSpecified",	true,	DataSourceUpdateMode.Never);
					this.ultraLabelRangeFrom.DataBindings.Add("Enabled",				bindingSourceSpecAcq,"SpectraRangeFromSpecified",	true,	DataSourceUpdateMode.Never);
				}

				// RangeTo
				if (true)
				{
					// Data-Bindings
					this.ultraNumericEditorRangeTo.DataBindings.Add("Value",			bindingSourceSpecAcq,"SpectraRangeTo",				true,	DataSourceUpdateMode.OnPropertyChanged);
					// Same pattern as RangeFrom: the value is written back as it changes, while
					// the mask and the enabled state are read from the model only.
					this.ultraNumericEditorRangeTo.DataBindings.Add("MaskInput",		bindingSourceSpecAcq,"SpectraRangeTo_InputMask",	true,	DataSourceUpdateMode.Never);
					this.ultraNumericEditorRangeTo.DataBindings.Add("Enabled",			bindingSourceSpecAcq,"SpectraRangeToSpecified",		true,	DataSourceUpdateMode.Never);
					this.ultraLabeRangeTo.DataBindings.Add("Enabled",					bindingSourceSpecAcq,"SpectraRangeToSpecified",		true,	DataSourceUpdateMode.Never);

					// unique to "To" - since value & mask input values are identical
					this.ultraLabelRangeUnit.DataBindings.Add("Enabled",				bindingSourceSpecAcq,"SpectraRangeFromSpecified",	true,	DataSourceUpdateMode.Never);

				}

				// Step
				if (true)
				{
					// Data-Bindings
					this.ultraNumericEditorStep.DataBindings.Add("Value",		bindingSourceSpecAcq,"SpectraStep",					true,	DataSourceUpdateMode.OnPropertyChanged);
					// The step editor, its label and its unit label all follow
					// SpectraStepSpecified, so the whole row enables and disables together.
					this.ultraNumericEditorStep.DataBindings.Add("MaskInput",	bindingSourceSpecAcq,"SpectraStep_InputMask",		true,	DataSourceUpdateMode.Never);
					this.ultraNumericEditorStep.DataBindings.Add("Enabled",		bindingSourceSpecAcq,"SpectraStepSpecified",		true,	DataSourceUpdateMode.Never);
					this.ultraLabelStep.DataBindings.Add("Enabled",				bindingSourceSpecAcq,"SpectraStepSpecified",		true,	DataSourceUpdateMode.Never);
					
					// unique to "Step" - since value & mask input values are identical
					this.ultraLabelStepUnit.DataBindings.Add("Enabled",			bindingSourceSpecAcq,"SpectraStepSpecified",		true,	DataSourceUpdateMode.Never);

				}

				// Threshold
				if (true)
				{
					// Data-Bindings
					this.ultraNumericEditorThreshold.DataBindings.Add("Value",		bindingSourceSpecAcq,"SpectraThreshold",			true,	DataSourceUpdateMode.OnPropertyChanged);
					// The threshold editor keeps the mask set in the designer because no MaskInput
					// binding is added here. Only its value and its enabled state come from the
					// model.
					this.ultraNumericEditorThreshold.DataBindings.Add("Enabled",	bindingSourceSpecAcq,"SpectraThresholdSpecified",	true,	DataSourceUpdateMode.Never);
					this.ultraLabelThreshold.DataBindings.Add("Enabled",			bindingSourceSpecAcq,"SpectraThresholdSpecified",	true,	DataSourceUpdateMode.Never);

					// unique to "Threshold" - since value & mask input values are identical
					this.ultraLabelThresholdUnit.DataBindings.Add("Enabled",		bindingSourceSpecAcq,"SpectraThresholdSpecified",	true,	DataSourceUpdateMode.Never);

				}
				///////////////////////////////////////////////////////////////
				#endregion

				#region ultradropdown Hook-up with BindingSource
				//////////////////////////////////////////////////////////////
				this.ultraComboPeakwidth.DataSource			= m_peakwidthValues;
				// The data source is m_peakwidthValues, a BindingList, so the Clear and Add calls
				// in UpdateStringLists reach this combo through list-change notifications. The
				// contents are empty until the first configuration arrives.
				this.ultraComboPeakwidth.DisplayMember		= "DisplayText";
				this.ultraComboPeakwidth.ValueMember		= "Value";

				if (true)
				{
					// Data-Bindings
					this.ultraComboPeakwidth.DataBindings.Add("Value",	m_bindingSourceMethod,	"Peakwidth",			true,	DataSourceUpdateMode.OnPropertyChanged);

				}

				// hide the Value column
				this.ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[0].Width	= this.ultraComboPeakwidth.Width;
				// Hides the value column and the headers, as for the store-spectra combo.
				this.ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[1].Hidden	= true;
				this.ultraComboPeakwidth.DisplayLayout.Bands[0].ColHeadersVisible	= false;
				
				///////////////////////////////////////////////////////////////
				#endregion


				// Lamps
				if (true)
				{
					// Data-Bindings
					this.ultraCheckEditorUVLamp.DataBindings.Add("CheckState",	m_bindingSourceMethod,	"UVLampRequired",		true,	DataSourceUpdateMode.OnPropertyChanged);
					// CheckState is two-way, so toggling a lamp writes UVLampRequired or
					// VISLampRequired at once.
					this.ultraCheckEditorVisLamp.DataBindings.Add("CheckState",	m_bindingSourceMethod,	"VISLampRequired",		true,	DataSourceUpdateMode.OnPropertyChanged);
					// Only the VIS lamp box has its visibility tied to a Specified flag. The UV
					// lamp box is always shown.
					this.ultraCheckEditorVisLamp.DataBindings.Add("Visible",	m_bindingSourceMethod,	"VISLampRequiredSpecified",		true,	DataSourceUpdateMode.Never);

				}
			}        
        }

		/// <summary>
		/// 
		/// </summary>
		protected override DriverBase.DriverBaseBO.IBOService BOService { get { return Services.Service; } }

		/// <summary>
		/// Update the Help text so that it matches the current configuration 
		/// (DAD or DAD_MWD;
		/// 1100 or 1200 Series.
		/// </summary>
		private void UpdateDadMwdHelpInfo()
		{
			// G1315C is the DadMwd SL, which is not supported in the RC 5.0 timeframe.
			// However adding some help to it didn't do no harm so no harm was done.
			if (ConfigBO.Config.DeviceCapability.ModuleType == "G1315C" || ConfigBO.Config.DeviceCapability.ModuleType == "G1365C")
			{
                // The branches are tested in order and the first match wins, so the module-type
                // checks take precedence over the IsCEDad and Series1120 tests below. Only the
                // IsCEDad and Series1120 branches switch the help file. The others change topic
                // keywords inside the file chosen in the constructor.
                helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, "LC_DadMwdSL_Method_Peakwidth.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakwidth, "LC_DadMwdSL_Method_Peakwidth.htm");
			}
            else if (ConfigBO.Config.DeviceCapability.ModuleType == "G4211A" || ConfigBO.Config.DeviceCapability.ModuleType == "G4212A")
            {
                helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, "LC_DadMwd1290_Method_Peakwidth.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakwidth, "LC_DadMwd1290_Method_Peakwidth.htm");
            }
			else if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsCEDad)
			{
                helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, "LC_DadMwd7100_Method_Peakwidth.htm");
                helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakwidth, "LC_DadMwd7100_Method_Peakwidth.htm");
                // Switches the help file while keeping the same top-level topic name.
                base.SetHelpInfo("RC7100DadMwdEnu.chm", "LC_DadMwd_Method.htm"); // correct chm based on method being visible
			}
			else if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series1120)
			{
				// This branch re-points every editable area at topics in its own help file,
				// because none of the keywords loaded from resources apply to it.
				base.SetHelpInfo("RC1120DADEnu.chm", "LC_DAD_Method.htm"); // UltraCombo correct chm file based on method type
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxSignals, "LC_DAD_Method_Signals.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, "LC_DAD_Method_Peakwidth.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakwidth, "LC_DAD_Method_Peakwidth.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.stopTimeUserCtrl1, "LC_DAD_Method_Stoptime.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl1, "LC_DAD_Method_Posttime.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, "LC_DAD_Method_Timetable.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxSpectra, "LC_DAD_Method_Advanced_Spectrum.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboStoreSpectra, "LC_DAD_Method_Advanced_Spectrum.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboStoreSpectra, "LC_DAD_Method_Advanced_Spectrum.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorRangeFrom, "LC_DAD_Method_Advanced_Spectrum.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorRangeTo, "LC_DAD_Method_Advanced_Spectrum.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorStep, "LC_DAD_Method_Advanced_Spectrum.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorThreshold, "LC_DAD_Method_Advanced_Spectrum.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel3, "LC_DAD_Method_Advanced_AnalogOutputs.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.analogOutput1, "LC_DAD_Method_Advanced_AnalogOutputs.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.analogOutput2, "LC_DAD_Method_Advanced_AnalogOutputs.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.margin1, "LC_DAD_Method_Advanced_MarginNegAbs.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.slit1, "LC_DAD_Method_Advanced_Slitwidth.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.autoBalance1, "LC_DAD_Method_Advanced_Autobalance.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxRequiredLamps, "LC_DAD_Method_Advanced_LampsRequired.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorUVLamp, "LC_DAD_Method_Advanced_LampsRequired.htm");
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorVisLamp, "LC_DAD_Method_Advanced_LampsRequired.htm");
			}
			else
			{
				// Series 1200,1290,1260
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPeakwidth, "LC_DadMwd_Method_Peakwidth.htm");
				// The fallback changes only the peakwidth topics. Every other control keeps the
				// keyword it got from resources.
				this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPeakwidth, "LC_DadMwd_Method_Peakwidth.htm");
			}

		}

        /// <summary>
        /// 
        /// </summary>
        /// <param name="firstSetConfigSettings"></param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // The base class runs first, and the code below reads MethodBO.Method and
            // ConfigBO.Config after it.
            base.OnConfigChanged(firstSetConfigSettings);

            if (firstSetConfigSettings)
            {
				// The custom controls are given their method sub-objects only on the first
				// configuration. Later calls refresh lists and visibility but keep these
				// references.
				this.stopTimeUserCtrl1.SetData(MethodBO.Method.StopTime);

				this.postTimeUserCtrl1.SetData(MethodBO.Method.PostTime);

				// Each analog output gets its own attenuation list, derived from the current
				// configuration.
				this.analogOutput1.SetData(MethodBO.Method.AnalogOutput1, DadMethod.GetAttenuation1EnumStringList(this.ConfigBO.Config));

				this.analogOutput2.SetData(MethodBO.Method.AnalogOutput2, DadMethod.GetAttenuation2EnumStringList(this.ConfigBO.Config));

				this.margin1.SetData(MethodBO.Method.PrepareMode);

				this.slit1.SetData(MethodBO.Method);

				this.autoBalance1.SetData(MethodBO.Method.PrepareAutomation);

				this.externalContacts1.SetData(MethodBO.Method.ExtContacts);

                // Each analog output and its caption label are shown only when the method marks
                // that output as specified. The slit control likewise follows SlitwidthSpecified.
                this.ultraLabel19.Visible = MethodBO.Method.AnalogOutput1Specified;
                this.analogOutput1.Visible = MethodBO.Method.AnalogOutput1Specified;
                this.ultraLabel20.Visible = MethodBO.Method.AnalogOutput2Specified;
                this.analogOutput2.Visible = MethodBO.Method.AnalogOutput2Specified;

                this.slit1.Visible = MethodBO.Method.SlitwidthSpecified;

				// Create the signal selections

				// #1 clear existing signals
				this.ultraGroupBoxSignals.Controls.Clear();
				// #2 add the title text again, since it was removed
				this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel9);
				// Clearing the group box also removed the caption labels. They are added back in
				// their designer order before the signal rows, which are placed below ultraLabel1.
				this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel4);
				this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel3);
				this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel2);
				this.ultraGroupBoxSignals.Controls.Add(this.ultraLabel1);

				// #3 add the channels and control value of one instance to update the height.
				int yPos = this.ultraLabel1.Bottom + 5;

				// The list of display names is built for the trace count. The loop then indexes it
				// and Signals.Signal by the same i, so the method must hold at least one Signal
				// entry per chrom trace.
				List<DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> signalTypeList = DadMethod.GetSignalTypeEnumStringList(ConfigBO.Config.DeviceCapability.ChromTraces.Count);
				int height = 0;
				for (int i = 0; i < ConfigBO.Config.DeviceCapability.ChromTraces.Count; i++)
				{
					// Rows are stacked from 5 pixels below ultraLabel1. With ultraLabel1.Bottom at
					// 20 and rows 30 high, three traces sit at Y 25, 55 and 85, yPos ends at 115,
					// and the group box becomes 145 high, which leaves one extra row height of
					// space.
					SignalSelection signalControl = new SignalSelection();
					signalControl.Name	= "signalSelection";
					signalControl.Left	= 10;
					signalControl.Top	= yPos;

					yPos += signalControl.Height;
					// height ends as the last row's height and is used for the bottom space. With
					// zero traces it stays 0, and the box ends 5 pixels below the labels.
					height = signalControl.Height;

					signalControl.Text = signalTypeList[i].DisplayText;

					signalControl.SetData(MethodBO.Method.Signals.Signal[i]);

					// Adding rows to signalSelection in trace order keeps index i matched to
					// Signal[i] for SetFocusToDefaultControl.
					this.signalSelection.Add(signalControl);
	                
					this.ultraGroupBoxSignals.Controls.Add(this.signalSelection[i]);
				}

				// #4 set the final height
				this.ultraGroupBoxSignals.Height = yPos + height;

				// The peakwidth list is rebuilt and the binding re-targeted first. The timetable
				// then gets its function list before its data.
				UpdateStringLists();

				UpdateFunctionMappings();

				this.timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);
				UpdateDadMwdHelpInfo();
				UpdateVisibilities();

            }
            else
            {
				// Later configuration changes refresh only the configuration-dependent lists, the
				// timetable editors and the visibility of parts. The signal rows and the control
				// data from the first call stay as they are.
				UpdateStringLists();

				UpdateFunctionMappings();

				UpdateVisibilities();
            }
        }

        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            // ReadOnly switches the General group box and every explorer bar group's container
            // together. The device header panel is never disabled.
            if (this.ReadOnly)
            {
                this.ultraGroupBoxGeneral.Enabled = false;

                foreach (UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = false;
                }
            }
            else
            {
                this.ultraGroupBoxGeneral.Enabled = true;

                foreach (UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = true;
                }
            }
        }

		/// <summary>
		/// Rebuilds the timetable function list from the current configuration and gives each
		/// function type its parameter editor type. ChangeBalance and any type not listed here get
		/// a null editor.
		/// </summary>
		private void UpdateFunctionMappings()
		{
			List<DriverBase.DriverBaseBO.TimetableFunctionMapping> functionList = DadMethod.GetFunctionEnumStringList(ConfigBO.Config);
			
			// add the editors for the time table functions
			foreach(DriverBase.DriverBaseBO.TimetableFunctionMapping functionMapping in functionList)
			{
				if (functionMapping.FunctionType == typeof(ChangeBalance))
				{
					functionMapping.FunctionEditor = null;
				}
				else if (functionMapping.FunctionType == typeof(ChangePeakDetectorPeakwidth))
				{
					functionMapping.FunctionEditor = typeof(TTPeakwidthParamSet);
				}
				else if (functionMapping.FunctionType == typeof(ChangeSignal))
				{
					functionMapping.FunctionEditor = typeof(TTSignalParamSet);
				}
				else if (functionMapping.FunctionType == typeof(ChangeSpectraAcqMode))
				{
					functionMapping.FunctionEditor = typeof(TTSpectraAcqModeParamSet);
				}
				else if (functionMapping.FunctionType == typeof(ChangeThreshold))
				{
					functionMapping.FunctionEditor = typeof(TTThresholdParamSet);
				}
				else if (functionMapping.FunctionType == typeof(ChangeExternalContacts))
				{
					functionMapping.FunctionEditor = typeof(TTExternalContacts);
				}
				else
				{
					functionMapping.FunctionEditor = null;
				}
			}

			// Update the timetable control
			this.timeTableUserCtrl1.SetFunctionList(functionList);

		}

        /// <summary>
        /// 
        /// </summary>
		private void UpdateVisibilities()
		{
            // A CE device shows only the CE picture and swaps in the CE stop-time list. Otherwise
            // the G4211A and G4212A module types show the Orca picture and all others show the
            // default picture, and the stop-time list is left unchanged.
            if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsCEDad)
            {
                this.ultraPictureBoxCEDevice.Visible = true;
                this.ultraPictureBoxDevice.Visible = false;
                this.ultraPictureBoxOrcaDevice.Visible = false;
                this.stopTimeUserCtrl1.SetEnumStringlist(DadMethod.GetDadStoptimeStringList(true));
            }
            else
            {
                this.ultraPictureBoxCEDevice.Visible = false;
                if (this.ConfigBO.Config.ModuleType == "G4211A" || this.ConfigBO.Config.ModuleType == "G4212A")
                {
                    this.ultraPictureBoxDevice.Visible = false;
                    this.ultraPictureBoxOrcaDevice.Visible = true;
                }
                else
                {
                    this.ultraPictureBoxDevice.Visible = true;
                    this.ultraPictureBoxOrcaDevice.Visible = false;
                }
                
            }

			// Update the device Label
			string displayName = ConfigBO.Config.DisplayName;

			// Fills the caption with the configured display name and the module display type, then
			// re-aligns the label so the longer or shorter text stays right-aligned.
			this.ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption, displayName, ConfigBO.Config.ModuleDisplayType);
			UIControls.CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

            // A Dad device type always hides the spectra box. Mwd and MwdVL show it only when
            // spectra acquisition is supported, and any other device type leaves its current
            // visibility unchanged.
            if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.Dad)
            {
                this.ultraGroupBoxSpectra.Hide();
            }
            else if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.Mwd ||
                     ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.MwdVL)
            {
                if (ConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsSpectraAcquisitionSupported)
                {
                    this.ultraGroupBoxSpectra.Show();
                }
                else
                {
                    this.ultraGroupBoxSpectra.Hide();
                }
            }

            // The ExternalContacts group is looked up by the key set in the designer and is shown
            // only when the contacts board is installed.
            if (ConfigBO.Config.IsExternalContactsBoardInstalled)
            {
                this.ultraExplorerBar1.Groups["ExternalContacts"].Visible = true;
            }
            else
            {
                this.ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;
            }
		}

		/// <summary>
		/// 
		/// </summary>
		private void UpdateStringLists()
		{
			// The enumeration values lists are based upon the device capabilities. Once user changes the
			// device, these lists will change as well. To make sure that the controls are properly showing
			// the new lists, we re-register the BindingSources by assigning a new data source.

			//delete the old data binding
			m_bindingSourceMethod.DataSource = typeof(DadMethod);

			// Update all combo box string lists and the ClearAll option
			m_peakwidthValues.Clear();

			// The peakwidth choices depend on the method's own configuration, so they are rebuilt
			// on every configuration change. They are loaded while the binding source holds only
			// the type, and the combo is re-bound once the method object is assigned again.
			foreach (DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue value in DadMethod.GetPeakwidthValueStringList(this.MethodBO.Method.Configuration))
			{
				m_peakwidthValues.Add(value);
			}

			// add the new BindingSource
			m_bindingSourceMethod.DataSource = this.MethodBO.Method;
		}

		#region Background painting routines
		/// <summary>
		/// 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void panelDevice_Paint(object sender, PaintEventArgs e)
		{
			// The rectangle covers the whole panel, so each repaint fills it with a left-to-right
			// gradient from GradientInactiveCaption to InactiveCaption under the device label and
			// pictures.
			Rectangle rect = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);
			LinearGradientBrush brush = new LinearGradientBrush(rect, SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, LinearGradientMode.Horizontal);

			e.Graphics.FillRectangle(brush, rect);
		}
		#endregion


		#region IDefaultFocusControl Members

		/// <summary>
		/// 
		/// </summary>
		public void SetFocusToDefaultControl()
		{
			// A call from a non-UI thread is passed back to the control's own thread through
			// FocusDelegate before any control is touched.
			if (InvokeRequired)
			{
				this.Invoke(new FocusDelegate(SetFocusToDefaultControl));
			}
			else
			{
				// i counts Signal entries so that the first used signal maps to the
				// SignalSelection row at the same position. If no signal has UseSignal set,
				// nothing is focused.
				int i = 0;
				foreach (SignalSpecType signal in this.MethodBO.Method.Signals.Signal)
				{
					if (signal.UseSignal)
					{
						signalSelection[i].SetFocusToDefaultControl();
						break;
					}

					i++;
				}
			}
		}
		/// <summary>
		/// The delegate matches SetFocusToDefaultControl's signature and exists only for the Invoke
		/// call above.
		/// </summary>
		private delegate void FocusDelegate();

		#endregion

	}
}
