/*
 * Builds the method editor for the detector and binds its controls to the method data. The
 * constructor creates the controls. It then binds each editor, combo and option set to one
 * top-level binding source typed to ElsdMethod, or to one of two nested sources made from it for
 * the TemperatureNotReady and PressureNotReady sub-objects. No real method is attached at that
 * point. Only when OnConfigChanged runs with firstSetConfigSettings true does the top-level source
 * get MethodBO.Method, along with the stop time, post time and time table controls.
 * OnUpdateReadOnlyState and OnUpdateExpectedTraces react to later changes from the base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.NonLCDrivers.RapidControl.Elsd.Resources;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    /// <summary>
    /// This class represents the evaporative light scattering detector method UI.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false), DriverMethodUIClassAttribute("G4218A")]
    public partial class MethodUI : MethodUIBase
    {
        // The master detail binding sources for the method controls, these are the top level binding sources.
        // Nested sub objects will create dynamic binding sources based off these (which themselves will be re-parented to new
        // parent binding sources when the configuration changes)
        private readonly BindingSource m_bindingSourceMethod;
        /// <summary>
        /// The device banner panel and its label and picture are declared here rather than with the
        /// other controls, but InitializeComponent creates and lays them out like the rest; the
        /// panel's Paint event is wired to panelDevice_Paint.
        /// </summary>
        private Panel panelDevice;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;

        /// <summary>
        /// This is the default constructor, the subproduct number
        /// is needed as the method editor UI inherits from a generic driver editor UI.
        /// This allows the driver editor UI to generically interact with the drivers.
        /// </summary>
        public MethodUI()
            : base("G4218A")
        {
            // "devenv" is the Visual Studio process name, so inside the IDE the whole body is
            // skipped: no controls are created, no bindings are added and the readonly
            // m_bindingSourceMethod keeps its default null, since it is assigned nowhere else.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0) //this is necessary
            {
                try
                {
                    // The style library path is the folder of this assembly plus AgilentLC.isl.
                    // The empty catch means a missing or unreadable file only leaves the default
                    // styling and never stops the editor from being built.
                    Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + "AgilentLC.isl");
                }
                catch { }
                // This must run before any binding below, because it creates every control that
                // the bindings and the explorer bar group lookups refer to.
                InitializeComponent();
                // Hands the designer-created help provider to the base class together with a help
                // file name and a topic name for this editor.
                InitHelp(helpProviderMethodUI, "RC1200ElsdEnu.chm", "LC_Elsd_Method.htm");
                // Create the time table group header dynamic naming...
                this.InitTimeTableGroupHeaderNaming(this.ultraExplorerBar1.Groups["TimeTable"]);
                //   ---------------
                //   Method tab
                //   ---------------
                // create the top level instance binding catalog item reference binding source
                this.m_bindingSourceMethod = CreateBindingSource(typeof(ElsdMethod));
                // create the method catalog item bindings to the right binding sources
                // note: the methodBindingSource is the datasource for master detail relationship
                //  between the method and the configuration, therefore it must be used for establishing
                //  bindings of method's properties
                var temperatureBS = CreateBindingSource(this.m_bindingSourceMethod, "TemperatureNotReady");
                // Controls on the Advanced tab that bind to temperatureBS or pressureBS read the
                // sub-object held in the named method property, not the method itself, so they
                // follow it when the top-level source later gets its real method.
                var pressureBS = CreateBindingSource(this.m_bindingSourceMethod, "PressureNotReady");
                // Temperature
                ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "Temperature", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Mask
                this.ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceMethod, "Temperature_InputMask", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // Units
                this.ultraLabelTemperatureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceMethod, "Temperature_Unit", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // SampleTime
                if (ConfigBO != null)
                {
                    // ConfigBO may still be null while the constructor runs. In that case the
                    // fallback firmware string "13" picks the sample time list, and
                    // OnConfigChanged rebuilds the list from the real firmware version.
                    this.ultraComboSampleTime.DataSource = ElsdMethod.GetSampleTimeEnumTypeStringList(this.ConfigBO.Config.FirmwareVersion);
                }
                else
                {
                    this.ultraComboSampleTime.DataSource = ElsdMethod.GetSampleTimeEnumTypeStringList("13");
                }
                // Each list item exposes a DisplayText shown to the user and a Value that is
                // written into the method.
                this.ultraComboSampleTime.DisplayMember = "DisplayText";
                this.ultraComboSampleTime.ValueMember = "Value";
                // OnPropertyChanged pushes each new selection into SampleTime at once instead of
                // waiting for the combo to lose focus.
                this.ultraComboSampleTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "SampleTime", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // The drop-down is a grid, so it is trimmed to look like a plain list: the first
                // column is as wide as the combo and the second column is hidden. This relies on
                // the list's items producing the display column at index 0 and the value column at
                // index 1.
                this.ultraComboSampleTime.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboSampleTime.Width;
                this.ultraComboSampleTime.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                // Hiding the header row leaves only the item texts visible in the drop-down.
                this.ultraComboSampleTime.DisplayLayout.Bands[0].ColHeadersVisible = false;
                // Filter
                this.ultraComboFilter.DataSource = ElsdMethod.GetNoiseFilterEnumTypeStringList();
                // The filter combo uses the same display/value layout and the same column trimming
                // as the sample time combo.
                this.ultraComboFilter.DisplayMember = "DisplayText";
                this.ultraComboFilter.ValueMember = "Value";
                this.ultraComboFilter.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "NoiseFilter", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ultraComboFilter.DisplayLayout.Bands[0].Columns[0].Width = this.ultraComboFilter.Width;
                this.ultraComboFilter.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                this.ultraComboFilter.DisplayLayout.Bands[0].ColHeadersVisible = false;
                // Gain
                this.ultraNumericEditorGain.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "Gain", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // With update mode Never, the mask only flows from the method to the editor, so
                // the input format follows the method's Gain_InputMask and overrides the mask set
                // in the designer.
                this.ultraNumericEditorGain.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceMethod, "Gain_InputMask", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));

                // Offset
                this.ultraNumericEditorOffset.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "Offset", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Mask
                this.ultraNumericEditorOffset.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceMethod, "Offset_InputMask", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                //   ---------------
                //   Advanced tab
                //   ---------------
                // Temperature Settings
                this.ultraOptionSetEnableAnalysisTemperature.DataSource = ElsdMethod.GetEnableAnalysisTemperatureStringList();
                // Both choices come from ElsdMethod; the selected Value is written to Enable on
                // the temperature sub-object.
                this.ultraOptionSetEnableAnalysisTemperature.DisplayMember = "DisplayText";
                this.ultraOptionSetEnableAnalysisTemperature.ValueMember = "Value";
                this.ultraOptionSetEnableAnalysisTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", temperatureBS, "Enable", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Value
                this.ultraNumericEditorEnableAnalysisTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", temperatureBS, "MaxDeviation", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Mask
                this.ultraNumericEditorEnableAnalysisTemperature.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", temperatureBS, "MaxDeviation_InputMask", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // The deviation editor and its unit label are greyed out whenever
                // MaxDeviationSpecified is false. Because the mode is Never, enabling the control
                // never writes back to the flag.
                this.ultraNumericEditorEnableAnalysisTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", temperatureBS, "MaxDeviationSpecified", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // Units
                this.ultraLabelEnableAnalysisTemperatureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", temperatureBS, "MaxDeviation_Unit", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                this.ultraLabelEnableAnalysisTemperatureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", temperatureBS, "MaxDeviationSpecified", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // Pressure Settings
                this.ultraOptionSetEnableAnalysisPressure.DataSource = ElsdMethod.GetEnableAnalysisPressureValueStringList();
                // The pressure option set writes Enable on the pressure sub-object, just as the
                // temperature set does on its own.
                this.ultraOptionSetEnableAnalysisPressure.DisplayMember = "DisplayText";
                this.ultraOptionSetEnableAnalysisPressure.ValueMember = "Value";
                this.ultraOptionSetEnableAnalysisPressure.DataBindings.Add(new System.Windows.Forms.Binding("Value", pressureBS, "Enable", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Value
                this.ultraNumericEditorEnableAnalysisPressure.DataBindings.Add(new System.Windows.Forms.Binding("Value", pressureBS, "Value_DisplayValue", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Mask
                this.ultraNumericEditorEnableAnalysisPressure.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", pressureBS, "Value_InputMask", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // All pressure controls, including the deviation editor, its unit label and
                // ultraLabel3, take their Enabled state from ValueSpecified. None of them uses a
                // separate deviation flag.
                this.ultraNumericEditorEnableAnalysisPressure.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", pressureBS, "ValueSpecified", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // Units
                this.ultraLabelEnableAnalysisPressureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", pressureBS, "Value_Unit", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                this.ultraLabelEnableAnalysisPressureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", pressureBS, "ValueSpecified", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // Value
                this.ultraNumericEditorEnableAnalysisPressure2.DataBindings.Add(new System.Windows.Forms.Binding("Value", pressureBS, "MaxDeviation_DisplayValue", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Mask
                this.ultraNumericEditorEnableAnalysisPressure2.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", pressureBS, "MaxDeviation_InputMask", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // The second pressure editor shows MaxDeviation_DisplayValue, while the first
                // shows Value_DisplayValue; both push edits back as soon as the value changes.
                this.ultraNumericEditorEnableAnalysisPressure2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", pressureBS, "ValueSpecified", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                // Units
                this.ultraLabelEnableAnalysisPressureUnit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", pressureBS, "MaxDeviation_Unit", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                this.ultraLabelEnableAnalysisPressureUnit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", pressureBS, "ValueSpecified", true,
                    System.Windows.Forms.DataSourceUpdateMode.Never));
                ultraLabel3.DataBindings.Add(new Binding("Enabled", pressureBS, "ValueSpecified", true,
                   System.Windows.Forms.DataSourceUpdateMode.Never));
                // AutozeroAfterGainChange
                ultraOptionSetAutoZeroAfterGainChange.DataSource = ElsdMethod.GetAutoZeroAfterGainChangeValueStringList();
                // The option set takes its choices from ElsdMethod and writes the selected Value
                // to AutozeroAfterGainChange on the top-level method.
                ultraOptionSetAutoZeroAfterGainChange.DisplayMember = "DisplayText";
                ultraOptionSetAutoZeroAfterGainChange.ValueMember = "Value";
                ultraOptionSetAutoZeroAfterGainChange.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceMethod, "AutozeroAfterGainChange", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // AutozeroBeforeRun
                ultraCheckEditorAutoZeroBeforeRun.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", m_bindingSourceMethod, "AutozeroBeforeRun", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                // Default group selection
                this.ultraExplorerBar1.SelectedGroup = this.ultraExplorerBar1.Groups["Advanced"];
            }
        }

        /// <summary>
        /// These cast the untyped base objects to this detector's types. A null base value casts to
        /// null, which is what the ConfigBO null check in the constructor relies on, and any other
        /// type would throw InvalidCastException.
        /// </summary>
        protected ElsdConfigBO ConfigBO { get { return (ElsdConfigBO)base.ConfigBO; } }
        protected ElsdMethodBO MethodBO { get { return (ElsdMethodBO)base.MethodBO; } }
        protected ElsdStatusBO StatusBO { get { return (ElsdStatusBO)base.StatusBO; } }
        /// <summary>
        /// Gives the base class the service object held in Services.Service.
        /// </summary>
        protected override IBOService BOService { get { return Services.Service; } }

        /// <summary>
        /// Performs updates required if the configuration changes related to the first time its set.
        /// </summary>
        /// <param name="firstSetConfigSettings"></param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // The base runs first, so its configuration handling has finished before this method
            // reads ConfigBO and MethodBO.
            base.OnConfigChanged(firstSetConfigSettings);
            // Later configuration changes get only the base handling; everything below runs once,
            // for the first configuration.
            if (firstSetConfigSettings)
            {
                // Adding the time table function mappings.
                List<TimetableFunctionMapping> tlist = ElsdMethod.GetFunctionEnumStringList(this.ConfigBO.Config);
                // Each time table function type is given an editor control type. Offset, noise
                // filter, gain and temperature changes get TTOffset, TTFilter, TTGain and
                // TTTemperature, and every other function gets a null editor.
                foreach (TimetableFunctionMapping tfm in tlist)
                {
                    if (tfm.FunctionType == typeof(ChangeOffsetType))
                        tfm.FunctionEditor = typeof(TTOffset);
                    else if (tfm.FunctionType == typeof(ChangeNoiseFilterType))
                        tfm.FunctionEditor = typeof(TTFilter);
                    else if (tfm.FunctionType == typeof(ChangeGainType))
                        tfm.FunctionEditor = typeof(TTGain);
                    else if (tfm.FunctionType == typeof(ChangeTemperatureType))
                        tfm.FunctionEditor = typeof(TTTemperature);
                    else
                        tfm.FunctionEditor = null;
                }
                // Device name label.
                this.ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption, this.ConfigBO.Config.DisplayName, this.ConfigBO.Config.DeviceCapability.ModuleType);
                // Runs after the caption is filled in from the configuration's display name and
                // module type, so it works on the final text.
                CommonBaseControl.UpdateRightAlignedText(this.ultraLabelDevice);
                // StopTime and PostTime modes.
                this.stopTimeUserCtrl.SetData(this.MethodBO.Method.Stoptime);

                // Stop time and post time come straight from the method object and not through the
                // binding sources.
                this.postTimeUserCtrl.SetData(this.MethodBO.Method.Posttime);
                // overriding the top level binding source to the new method in the method BO
                this.m_bindingSourceMethod.DataSource = this.MethodBO.Method;
                // The function list, with the editor types assigned above, is passed in before the
                // method's time table data.
                this.timeTableUserCtrl1.SetFunctionList(tlist);
                this.timeTableUserCtrl1.SetData(this.MethodBO.Method.Timetable);
                // SampleTime
                this.ultraComboSampleTime.DataSource = ElsdMethod.GetSampleTimeEnumTypeStringList(this.ConfigBO.Config.FirmwareVersion);
                this.ultraComboSampleTime.DisplayMember = "DisplayText";
                this.ultraComboSampleTime.ValueMember = "Value";
                // The constructor already bound Value, so the old binding is removed before the
                // same binding is added again on top of the list rebuilt for this firmware;
                // without this, the combo would carry two bindings on one property.
                if (this.ultraComboSampleTime.DataBindings.Count > 0) this.ultraComboSampleTime.DataBindings.Clear();
                this.ultraComboSampleTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "SampleTime", true,
                    System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            }
        }

        /// <summary>
        /// This method is called when the readonly state changes, we lock down each of the group boxes that contain controls, avoid
        /// using panels as those cannot be programatically locked from the GUI.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            // Each settings group box is disabled while ReadOnly is true and enabled again when it
            // turns false, which locks every control inside it at once.
            this.ultraGroupBoxTemperature.Enabled = !ReadOnly;
            this.ultraGroupBoxFilter.Enabled = !ReadOnly;
            this.ultraGroupBoxGain.Enabled = !ReadOnly;
            this.ultraGroupBoxOffset.Enabled = !ReadOnly;
            this.ultraGroupBoxSampleTime.Enabled = !ReadOnly;
            // panel1 holds the stop time and post time controls, so disabling it locks both.
            this.panel1.Enabled = !ReadOnly;
            this.timeTableUserCtrl1.Enabled = !ReadOnly;
            // Advanced tab
            this.ultraGroupBoxAutoZeroAfterGainChange.Enabled = !ReadOnly;
            // The Advanced tab groups follow the same ReadOnly rule; the device banner is not
            // touched.
            this.ultraGroupBoxEnableAnalysisTemperature.Enabled = !ReadOnly;
            this.ultraGroupBoxEnableAnalysisPressure.Enabled = !ReadOnly;
            this.ultraGroupBoxMisc.Enabled = !ReadOnly;
        }

        /// <summary>
        /// Updates the expected traces.
        /// </summary>
        protected override void OnUpdateExpectedTraces()
        {
            // There is one expected trace for each entry in the configuration's ExpectedTraces
            // list; an empty list sends no trace at all.
            IList<IConfigExpectedTracesProperties> tracesList = this.MethodBO.Method.Configuration.ExpectedTraces;
            for (int i = 0; i < tracesList.Count; i++)
            {
                ExpectedTraceData trace = new ExpectedTraceData();
                // Trace numbers are 1-based: with three configured traces the loop sends traces 1,
                // 2 and 3.
                trace.TraceNumber = i + 1;

                // The method BO fills the time and data values for this trace entry directly into
                // the trace object.
                this.MethodBO.GetExpectedTraceData(tracesList[i], out trace.dTime, out trace.dData);

                // Each trace is passed to the base class as soon as it is filled, not collected
                // first.
                UpdateExpectedTrace(trace);
            }
        }
        #region Gradient Painting
        private void panelDevice_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle covers the panel's full size, so the gradient is redrawn across the
            // whole banner on every paint.
            Rectangle rectangle = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);
            // A horizontal gradient runs from the GradientInactiveCaption system color on the left
            // to InactiveCaption on the right, so it follows the current Windows color scheme.
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle,
                SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, rectangle);
        }
        #endregion Gradient Painting

    }
}
