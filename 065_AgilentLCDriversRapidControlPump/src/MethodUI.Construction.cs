/*
 * Builds the pump method editor control and ties its editors to the current pump method. The
 * constructor loads the shared style library, creates the designer components and binds each
 * editor and label to a property of the method binding source. Three combo boxes are fed from
 * local binding lists, and a Format/Parse pair turns the stroke mode enum into a check box state.
 * Dispose removes every data binding in the control tree before it detaches the method's change
 * handlers. OnAddServices registers four storage-backed solvent and system description services
 * with the service provider.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.Pump.BusinessObjects;

using Agilent.LCDrivers.RapidControl.RCDriverBase;

using Infragistics.Win.AppStyling;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// This is the MethodUserControl window.
    /// </summary>
    public partial class MethodUI :
        LCMethodUIBase,
        IDefaultFocusControl
    {
        /// <summary>
        /// Convenient access to the BusinessObject.
        /// </summary>
        protected new PumpConfigBO ConfigBO
        {
            // Casts the base business object to the pump type, so an object of any other type
            // causes an InvalidCastException here.
            get { return (PumpConfigBO)base.ConfigBO; }
        }

        /// <summary>
        /// Convenient access to the BusinessObject.
        /// </summary>
        protected new PumpMethodBO MethodBO
        {
            get { return (PumpMethodBO)base.MethodBO; }
        }

        /// <summary>
        /// Convenient access to the BusinessObject.
        /// </summary>
        protected new PumpStatusBO StatusBO
        {
            get { return (PumpStatusBO)base.StatusBO; }
        }

        /// <summary>
        /// Item source for the primary channel combo: the combo shows whatever entries this list
        /// holds, and each entry has a display text and a value.
        /// </summary>
        private readonly BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> m_primaryChannel =
            new BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

        /// <summary>
        /// Item source for the expected mixer combo, whose selected value is bound to
        /// ExpectedMixerType.
        /// </summary>
        private readonly BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> m_expectedMixer =
            new BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
        /// <summary>
        /// Item source for the mixer selection combo, whose selected value is bound to
        /// SelectedMixer on the nested MixerSelection object.
        /// </summary>
        private readonly BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> m_selectedMixer =
            new BindingList<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

        /// <summary>
        /// Constructor
        /// </summary>
        public MethodUI()
            : base("G1310A")
        {
            // When the hosting process is named devenv, the whole body is skipped, so no
            // components, bindings or handlers are created for the designer host.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                // Any failure to load the style library file next to the executing assembly is
                // ignored, and construction continues without it.
                try
                {
                    StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                        "\\AgilentLC.isl");
                }
                catch
                { }

                // Required for Windows Form Designer support
                //
                InitializeComponent();

                // insert further initialization BELOW this line!!!
                base.InitHelp(helpProviderMethodUI, "RC1200PumpsEnu.chm", "LC_Pumps_Method.htm");

                // init the expansion state of the Gradient for the pump A & B.
                ultraExplorerBar1.SelectedGroup = ultraExplorerBar1.Groups["Timetable"];

                // For binding to the currently selected method.
                // To avoid 'data bindings' to be removed from children too, we create them without owner.
                m_bindingSourceMethod = CreateBindingSource(typeof(PumpMethod));

                // Child binding source over the method's MixerSelection member, so that bindings
                // on it resolve their property names against that nested object rather than the
                // method.
                BindingSource bindingSourceControlValues = CreateBindingSource(m_bindingSourceMethod, "MixerSelection");

                // Value bindings use OnPropertyChanged, so each edit is written to the method as
                // soon as the control's value changes, not only when focus leaves it.
                ultraNumericEditorFlow.DataBindings.Add(
                    new Binding("Value", m_bindingSourceMethod, "Flow_DisplayValue", true,
                        DataSourceUpdateMode.OnPropertyChanged));
                // The input mask binding uses Never, so it only flows from the method to the
                // editor and the mask is never written back.
                ultraNumericEditorFlow.DataBindings.Add(
                    new Binding("MaskInput", m_bindingSourceMethod, "Flow_InputMask", true,
                        DataSourceUpdateMode.Never));

                // The unit label follows the method's Flow_Unit, so it changes along with the
                // display value when the unit changes.
                ultraLabel7.DataBindings.Add(
                    new Binding("Text", m_bindingSourceMethod, "Flow_Unit", true,
                        DataSourceUpdateMode.OnPropertyChanged));

                // The minimum and maximum pressure editors follow the same pattern as flow:
                // display value, a read-only mask and a unit label.
                ultraNumericEditorPressureMin.DataBindings.Add(new Binding("Value",
                    m_bindingSourceMethod, "LowPressureLimit_DisplayValue", true,
                    DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorPressureMin.DataBindings.Add(new Binding("MaskInput",
                    m_bindingSourceMethod, "LowPressureLimit_InputMask", true,
                    DataSourceUpdateMode.Never));

                ultraMinPressureLabel.DataBindings.Add(
                    new Binding("Text", m_bindingSourceMethod, "LowPressureLimit_Unit", true,
                        DataSourceUpdateMode.OnPropertyChanged));

                ultraNumericEditorPressureMax.DataBindings.Add(
                    new Binding("Value", m_bindingSourceMethod, "HighPressureLimit_DisplayValue",
                        true, DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorPressureMax.DataBindings.Add(
                    new Binding("MaskInput", m_bindingSourceMethod, "HighPressureLimit_InputMask", true,
                        DataSourceUpdateMode.Never));

                ultraMaxPressureLabel.DataBindings.Add(
                    new Binding("Text", m_bindingSourceMethod, "HighPressureLimit_Unit", true,
                        DataSourceUpdateMode.OnPropertyChanged));

                // This editor and the ramp-up editor below are both bound to MaximumFlowRamp, so
                // an edit in one appears in the other through the shared binding source.
                ultraNumericEditorMaxFlowGrad.DataBindings.Add(
                    new Binding("Value", m_bindingSourceMethod, "MaximumFlowRamp", true,
                        DataSourceUpdateMode.OnPropertyChanged));
                ultraNumericEditorMaxFlowGrad.DataBindings.Add(
                    new Binding("MaskInput", m_bindingSourceMethod, "MaximumFlowRamp_InputMask", true,
                        DataSourceUpdateMode.Never));

                tallalorNumericEditorFlowRampUp.DataBindings.Add(new Binding("Value",
                    m_bindingSourceMethod, "MaximumFlowRamp", true,
                    DataSourceUpdateMode.OnPropertyChanged));
                tallalorNumericEditorFlowRampUp.DataBindings.Add(new Binding("MaskInput",
                    m_bindingSourceMethod, "MaximumFlowRamp_InputMask", true,
                    DataSourceUpdateMode.Never));

                // Ramp down has its own property and mask, unlike ramp up, which shares
                // MaximumFlowRamp.
                tallalorNumericEditorFlowRampDown.DataBindings.Add(new Binding("Value",
                    m_bindingSourceMethod, "FlowRampDown", true,
                    DataSourceUpdateMode.OnPropertyChanged));
                tallalorNumericEditorFlowRampDown.DataBindings.Add(new Binding("MaskInput",
                    m_bindingSourceMethod, "FlowRampDown_InputMask", true,
                    DataSourceUpdateMode.Never));

                // Display text is shown in the combo, while the Value member is what the binding
                // reads from and writes to PrimaryChannel.
                ultraComboPrimaryChannel.DataSource = m_primaryChannel;
                ultraComboPrimaryChannel.DisplayMember = "DisplayText";
                ultraComboPrimaryChannel.ValueMember = "Value";

                ultraComboPrimaryChannel.DataBindings.Add(
                    new Binding("Value", m_bindingSourceMethod, "PrimaryChannel",
                        true, DataSourceUpdateMode.OnPropertyChanged));
                // The first column is made nearly as wide as the combo and the second is hidden
                // without headers, so the drop-down shows only the display text.
                ultraComboPrimaryChannel.DisplayLayout.Bands[0].Columns[0].Width = ultraComboPrimaryChannel.Width - 2;
                ultraComboPrimaryChannel.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboPrimaryChannel.DisplayLayout.Bands[0].ColHeadersVisible = false;

                ultraCheckEditorSolventTypes.DataBindings.Add(
                    new Binding("CheckState", m_bindingSourceMethod, "UseSolventTypes",
                        true, DataSourceUpdateMode.OnPropertyChanged));

                // The minimum stroke B control is enabled or disabled by the method's
                // StrokeBSpecified flag and is not bound to a value here.
                pumpMinimumStrokeB.DataBindings.Add(
                    new Binding("Enabled", m_bindingSourceMethod, "StrokeBSpecified",
                        true, DataSourceUpdateMode.OnPropertyChanged));

                // StrokeMode is an enum while the check box holds a bool, so Format and Parse
                // convert in each direction; for example, SynchronousWithA shows as checked.
                Binding binding = new Binding("Checked", m_bindingSourceMethod,
                    "StrokeMode", true, DataSourceUpdateMode.OnPropertyChanged);
                binding.Parse += new ConvertEventHandler(binding_Parse);
                binding.Format += new ConvertEventHandler(binding_Format);
                ultraCheckEditorWithSynchronizeStrokeA.DataBindings.Add(binding);

                ultraComboExpectedMixer.DataSource = m_expectedMixer;
                ultraComboExpectedMixer.DisplayMember = "DisplayText";
                ultraComboExpectedMixer.ValueMember = "Value";

                ultraComboExpectedMixer.DataBindings.Add(
                    new Binding("Value", m_bindingSourceMethod, "ExpectedMixerType",
                        true, DataSourceUpdateMode.OnPropertyChanged));
                ultraComboExpectedMixer.DisplayLayout.Bands[0].Columns[0].Width = ultraComboExpectedMixer.Width - 2;
                ultraComboExpectedMixer.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboExpectedMixer.DisplayLayout.Bands[0].ColHeadersVisible = false;


                // Unlike the other combos, this one binds to the child MixerSelection source, not
                // directly to the method.
                ultraComboMixerSelection.DataSource = m_selectedMixer;
                ultraComboMixerSelection.DisplayMember = "DisplayText";
                ultraComboMixerSelection.ValueMember = "Value";

                ultraComboMixerSelection.DataBindings.Add(
                    new Binding("Value", bindingSourceControlValues, "SelectedMixer",
                        true, DataSourceUpdateMode.OnPropertyChanged));
                ultraComboMixerSelection.DisplayLayout.Bands[0].Columns[0].Width = ultraComboMixerSelection.Width - 2;
                ultraComboMixerSelection.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboMixerSelection.DisplayLayout.Bands[0].ColHeadersVisible = false;

                // To avoid multiple languages in the expander.
                base.InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["TimeTable"]);

                // Keeps the time table view switch check box enabled only while the time table
                // control reports that it can switch view.
                pumpTimeTableUserCtrl.CanSwitchViewChanged += new EventHandler(pumpTimeTableUserCtrl_CanSwitchViewChanged);
            }
        }

        /// <summary>
        /// PumpTimeTableUserCtrl_CanSwitchViewChanged.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pumpTimeTableUserCtrl_CanSwitchViewChanged(object sender, EventArgs e)
        {
            // Mirrors CanSwitchView into the view check box and writes a debug log entry tagged
            // PumpTimeTable for each change.
            if (pumpTimeTableUserCtrl.CanSwitchView)
            {
                ultraCheckEditorTTView.Enabled = true;
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("PumpTimeTable: Switch view enabled", new string[] { "PumpTimeTable", "Info" }, Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Normal);
            }
            else
            {
                ultraCheckEditorTTView.Enabled = false;
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddDebugLog("PumpTimeTable: Switch view disabled", new string[] { "PumpTimeTable", "Info" }, Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.Normal);
            }
        }

        /// <summary>
        /// Converts the method's StrokeMode to the check box state: only SynchronousWithA gives
        /// true, and every other enum value shows as unchecked.
        /// </summary>
        void binding_Format(object sender, ConvertEventArgs e)
        {
            if ((StrokeModeEnum)e.Value == StrokeModeEnum.SynchronousWithA)
            {
                e.Value = true;
            }
            else
            {
                e.Value = false;
            }
        }

        /// <summary>
        /// Converts the check box back to StrokeMode: checked writes SynchronousWithA and unchecked
        /// writes IndependentStrokeSpecificationForA, so no other mode can be written from this
        /// check box.
        /// </summary>
        void binding_Parse(object sender, ConvertEventArgs e)
        {
            if ((bool)e.Value == true)
            {
                e.Value = StrokeModeEnum.SynchronousWithA;
            }
            else
            {
                e.Value = StrokeModeEnum.IndependentStrokeSpecificationForA;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing is true, and the base Dispose runs in both
            // cases.
            if (disposing)
            {
                // Clear DataBindings (so the CurrenMethodChanged eventhandler is detached)
                ClearDataBindings(this);
                
                // must unregister Handler for property changed
                if (MethodBO != null)
                {
                    // Removing a newly created delegate works because delegates with the same
                    // target and method compare equal; this must stay paired with the matching
                    // subscriptions.
                    MethodBO.Method.PropertyChanged -= new PropertyChangedEventHandler(Method_PropertyChanged);
                    MethodBO.Method.EmulationMode.ObjectChanged -= new EventHandler(EmulationMode_ObjectChanged);
                    MethodBO.Method.QuickMix.PropertyChanged -= new PropertyChangedEventHandler(QuickMix_PropertyChanged);
                }

                // components holds the designer-created components and is null if none were
                // created.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Because BindingSource itself may not release the bindings in child controls,
        // we need to do it manually.
        private static void ClearDataBindings(System.Windows.Forms.Control control)
        {
            // Recurses depth-first, so all descendants lose their bindings before the parent's own
            // DataBindings are cleared.
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                ClearDataBindings(child);
            }
            control.DataBindings.Clear();
        }

        #region Service access

        ///<summary>
        /// Property for accessing to the service BO.
        ///</summary>
        protected override IBOService BOService
        {
            // Every instance returns the same static pump business object service.
            get { return Agilent.LCDrivers.Pump.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Runs the base registrations first, then creates each service over the driver storage
        /// service taken from the same provider.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);

            IDriverStorageService driverStorageService = 
                (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

            // Each service is kept in a field as well as registered under its interface, so the
            // control and service consumers use the same instance.
            m_solventTypeDefinitionsService = new SolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(ISolventTypeDefinitionsService), m_solventTypeDefinitionsService);

            m_flowSensorSolventCalibrationService = new FlowSensorSolventCalibrationDefinitionsService(driverStorageService);
            provider.Add(typeof(IFlowSensorSolventCalibrationService), m_flowSensorSolventCalibrationService);

            m_extendedSolventTypeDefinitionsService = new ExtendedSolventTypeDefinitionsService(driverStorageService);
            provider.Add(typeof(IExtendedSolventTypeDefinitionsService), m_extendedSolventTypeDefinitionsService);

            m_iSET1SystemDescriptionsService = new ISET1SystemDescriptionsService(driverStorageService);
            provider.Add(typeof(IISET1SystemDescriptionsService), m_iSET1SystemDescriptionsService);
        }

        #endregion
    }
}
