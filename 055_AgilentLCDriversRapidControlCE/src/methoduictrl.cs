/*
 * A method editor control for a CE module that binds method and config objects to editors and
 * hands per-section function editor lists to the timetable and program sub-controls. The
 * constructor builds a chain of BindingSources with no data yet and attaches every editor binding
 * to them. Controls stay empty until OnConfigChanged runs with firstSetConfigSettings true, which
 * puts the method object behind the root source and passes method sections to the sub-controls.
 * Every config change rebuilds the function mappings, swaps the outlet vial list and reruns
 * UpdateVisibilities. SetInterfaceAccessProvider must have been called before that, or the vial
 * table lookup and its button are skipped.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.LCDrivers.RapidControl.CE.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.CE.BusinessObjects;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public partial class MethodUI : LCMethodUIBase, IRCInterfaceAccessConsumer
    {
        #region bindingsource
        /// <summary>
        /// Root source for the method object. Its DataSource is set to MethodBO.Method only on the
        /// first config change. Every child source below is created from it by member name, so all
        /// of them follow whichever method object it holds.
        /// </summary>
        private BindingSource m_bindingSourceMethod;

        /// <summary>
        /// Created over CEConfig and given ConfigBO.Config on the first config change. No control
        /// in this class binds to it.
        /// </summary>
        private BindingSource m_bindingSourceConfig;
        /// <summary>
        /// Child sources over one method member each. Controls bound here see that member of the
        /// root's current item rather than the method itself.
        /// </summary>
        private BindingSource m_bindingSourceCassetteTemperature;
        private BindingSource m_bindingSourceInletVial;
        private BindingSource m_bindingSourceOutletVial;
        /// <summary>
        /// For power, voltage and current, Value, MaskInput and the unit text come from these child
        /// sources. Enabled is bound to the *Specified flags on the root method source instead.
        /// </summary>
        private BindingSource m_bindingSourcePower;
        private BindingSource m_bindingSourceVoltage;
        private BindingSource m_bindingSourceCurrent;
        private BindingSource m_bindingSourceCurrentLowerLimitAlarm;
        #endregion

        /// <summary>
        /// Set only by SetInterfaceAccessProvider. While it is null, the `is IRCResourcesProvider`
        /// test in UpdateVisibilities is false, so the vial table lookup is skipped and the button
        /// keeps its current visibility.
        /// </summary>
        private IRCInterfaceAccessProvider m_interfaceAccess;
        /// <summary>
        /// Filled by UpdateVisibilities through an out parameter and passed to AddMethodVialDialog
        /// when the vial table button is clicked. It stays null if the lookup was never made or
        /// returned nothing.
        /// </summary>
        private IRCResources m_vialTableResources;


        /// <summary>
        /// Bindings are attached here, before any data exists, so they stay inert until the root
        /// source gets its DataSource. Value bindings use OnPropertyChanged, so each edit is
        /// written to the model at once. MaskInput, unit Text and Enabled bindings use Never: they
        /// only read from the model and never write back.
        /// </summary>
        public MethodUI()
            : base("G7150A")
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            ultraExplorerBar1.SelectedGroup = ultraExplorerBar1.Groups["Injection"];

            // bindingsources
            this.m_bindingSourceConfig = CreateBindingSource(typeof(CEConfig));

            // The root must exist before the child sources on the following lines, because each of
            // them takes it as its parent.
            this.m_bindingSourceMethod = CreateBindingSource(typeof(CEMethod));

            // The member names are passed as strings, so renaming a CEMethod property breaks these
            // bindings without a compile error.
            this.m_bindingSourceCassetteTemperature = CreateBindingSource(this.m_bindingSourceMethod, "CassetteTemperature");
            this.m_bindingSourceInletVial = CreateBindingSource(this.m_bindingSourceMethod, "InletVial");
            this.m_bindingSourceOutletVial = CreateBindingSource(this.m_bindingSourceMethod, "OutletVial");

            this.m_bindingSourcePower = CreateBindingSource(this.m_bindingSourceMethod, "Power");
            this.m_bindingSourceVoltage = CreateBindingSource(this.m_bindingSourceMethod, "Voltage");
            this.m_bindingSourceCurrent = CreateBindingSource(this.m_bindingSourceMethod, "Current");
            this.m_bindingSourceCurrentLowerLimitAlarm = CreateBindingSource(this.m_bindingSourceMethod, "CurrentLowerLimitAlarm");


            // Lift offset
            this.ultraNumericEditorOffset.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "LiftOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The model supplies the input mask. Once data is bound, it replaces the
            // "{double:9.4}" default set in the designer.
            this.ultraNumericEditorOffset.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceMethod, "LiftOffset_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelOffsetUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceMethod, "LiftOffset_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Cassette temperature mode
            this.ultraOptionSetTemperature.DataSource = CEMethod.GetCassetteTemperatureModeEnumStringList();
            // DisplayMember and ValueMember name properties of the list items. The option set
            // shows DisplayText and writes the item's Value into CassetteTemperatureMode.
            this.ultraOptionSetTemperature.DisplayMember = "DisplayText";
            this.ultraOptionSetTemperature.ValueMember = "Value";
            this.ultraOptionSetTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceCassetteTemperature, "CassetteTemperatureMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Cassette temperature value
            this.tallalorNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceCassetteTemperature, "TemperatureValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceCassetteTemperature, "TemperatureValue_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelTemperatureUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceCassetteTemperature, "TemperatureValue_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Vial inlet
            this.vialEditorInlet.DataBindings.Clear();
            // Clear drops any existing bindings so the Value binding below is added only once. The
            // list comes from the static VialTableAccessProvider.Vialtable, which
            // UpdateVisibilities refreshes from the vial table resource.
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            this.vialEditorInlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceInletVial, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Vial outlet
            this.vialEditorOutlet.DataBindings.Clear();
            // This list has no don't-care entry. OnConfigChanged replaces it on every config
            // change, choosing the list by IsMSInstalled.
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceOutletVial, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Power
            this.tallalorNumericEditorPower.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourcePower, "PowerValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorPower.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourcePower, "PowerValue_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelPowerUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourcePower, "PowerValue_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // PowerSpecified is read from the root method source, not from the Power child. The
            // editor and its unit label turn grey together whenever power is not specified.
            this.tallalorNumericEditorPower.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "PowerSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelPowerUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "PowerSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Voltage
            this.tallalorNumericEditorVoltage.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceVoltage, "VoltageValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorVoltage.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceVoltage, "VoltageValue_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelVoltageUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceVoltage, "VoltageValue_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // Voltage follows the same pattern as power. The polarity label text is set
            // separately, by the voltage editor's ValueChanged handler.
            this.tallalorNumericEditorVoltage.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "VoltageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelVoltageUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "VoltageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Current
            this.tallalorNumericEditorCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceCurrent, "CurrentValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorCurrent.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceCurrent, "CurrentValue_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelCurrentUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceCurrent, "CurrentValue_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.tallalorNumericEditorCurrent.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "CurrentSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelCurrentUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "CurrentSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));


            // Current alarm mode and value
            this.ultraOptionSetCurrentAlarm.DataSource = CEMethod.GetCurrentLowerLimitAlarmModeEnumStringList();
            this.ultraOptionSetCurrentAlarm.DisplayMember = "DisplayText";
            this.ultraOptionSetCurrentAlarm.ValueMember = "Value";
            this.ultraOptionSetCurrentAlarm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceCurrentLowerLimitAlarm, "CurrentLowerLimitAlarmMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            this.tallalorNumericEditorCurrentAlarm.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceCurrentLowerLimitAlarm, "CurrentLowerLimitValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tallalorNumericEditorCurrentAlarm.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceCurrentLowerLimitAlarm, "CurrentLowerLimitValue_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelCurrentAlarmUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceCurrentLowerLimitAlarm, "CurrentLowerLimitValue_Unit", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // ultraOptionSetCurrentAlarm_ValueChanged also sets Enabled on these two controls
            // directly. Whichever of the binding or the handler runs last decides their state.
            this.tallalorNumericEditorCurrentAlarm.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceCurrentLowerLimitAlarm, "CurrentLowerLimitValueSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraLabelCurrentAlarmUnit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceCurrentLowerLimitAlarm, "CurrentLowerLimitValueSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // The alarm mode option set itself is enabled from CurrentLowerLimitAlarmSpecified on
            // the method, not from the alarm child source.
            this.ultraOptionSetCurrentAlarm.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "CurrentLowerLimitAlarmSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));


            // use electric
            this.ultraCheckEditorElectric.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.m_bindingSourceMethod, "UseElectric", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The polarity label greys out together with the electric checkbox state. Its text
            // comes only from the voltage handler.
            this.ultraLabelPolarity.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceMethod, "UseElectric", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // replenishment during conditioning
            this.ultraOptionConditioning.DataSource = Agilent.LCDrivers.CE.BusinessObjects.CEMethod.GetReplenishExecutionModeEnumStringList();
            // The replenishment mode option set binds straight to the root method source, because
            // ReplenishExecutionMode is a member of the method itself.
            this.ultraOptionConditioning.DisplayMember = "DisplayText";
            this.ultraOptionConditioning.ValueMember = "Value";
            this.ultraOptionConditioning.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "ReplenishExecutionMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // help
            InitHelp(this.helpProviderMethodUI, "RCCE7100Enu.chm", "LC_CE_Method.htm");

            // Groupnames for timetable
            this.InitTimeTableGroupHeaderNaming(this.ultraExplorerBar1.Groups["TimeTable"]);

            //*** Initiales aussblenden der erweiterten Programmierungen
            this.ultraExplorerBar1.Groups["Advanced"].Visible = false;
        }

        #region overridables
        /// <summary>
        /// Supplies the base class with the static service from the CE business objects library.
        /// </summary>
        protected override  IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.CE.BusinessObjects.Services.Service;
            }
        }

        /// <summary>
        /// Hides the base property with a cast to CEConfigBO. A base object of another type throws
        /// InvalidCastException, and a null base value passes through as null.
        /// </summary>
        protected new CEConfigBO ConfigBO
        {
            get
            {
                return (CEConfigBO)base.ConfigBO;
            }
        }

 

        /// <summary>
        /// Same cast pattern as ConfigBO. Code in this class reads Method from it only after config
        /// has been set.
        /// </summary>
        protected new CEMethodBO MethodBO
        {
                get
                {
                    return (CEMethodBO)base.MethodBO;
                }
        }


        /// <summary>
        /// Same cast pattern for the status object. Nothing in this class reads it.
        /// </summary>
        protected new CEStatusBO StatusBO
        {
            get
            {
                return (CEStatusBO)base.StatusBO;
            }
        }

        /// <summary>
        /// Runs the base handling first, then rebuilds the function mappings from the current
        /// config. On the first call it attaches data. On every call it refreshes pressure, the
        /// outlet vial list and the visibilities, in that order.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            // Runs on every config change, because each mapping list is built from ConfigBO.Config
            // and can differ between configs.
            UpdateFunctionMappings();

            if (firstSetConfigSettings)
            {
                // Assigning the root DataSource here is what makes every binding set up in the
                // constructor show data. The child sources pick up their members from it.
                this.m_bindingSourceConfig.DataSource = this.ConfigBO.Config;
                this.m_bindingSourceMethod.DataSource = this.MethodBO.Method;

                this.stopTimeUserCtrl.SetData(this.MethodBO.Method.StopTime);
                this.postTimeUserCtrl.SetData(this.MethodBO.Method.PostTime);
                this.timeTableUserCtrl1.SetData(this.MethodBO.Method.Timetable);
                // New timetable rows default to a voltage change entry.
                this.timeTableUserCtrl1.SetDefaultEntryType(typeof(ChangeVoltageType));

                // Default instruction types differ by section: apply pressure for injection and
                // postconditioning, flush for preconditioning, and refill vial for replenishment.
                this.programUserCtrlInjection.SetData(this.MethodBO.Method.InjectionProgram, typeof(ProgramInstructionApplyPressureType));
                // This replaces the designer value of -1 with a cap of 50 lines. The same cap is
                // set for each of the four program controls.
                this.programUserCtrlInjection.LimitLineCount = 50;

                this.programUserCtrlPostconditioning.SetData(this.MethodBO.Method.PostconditioningProgram, typeof(ProgramInstructionApplyPressureType));
                this.programUserCtrlPostconditioning.LimitLineCount = 50;

                this.programUserCtrlPreconditioning.SetData(this.MethodBO.Method.PreconditioningProgram, typeof(ProgramInstructionFlushType));
                this.programUserCtrlPreconditioning.LimitLineCount = 50;

                this.programUserCtrlReplenishment.SetData(this.MethodBO.Method.ReplenishProgram, typeof(ProgramInstructionRefillVialType));
                this.programUserCtrlReplenishment.LimitLineCount = 50;
            }

            // Outside the first-call block, so the pressure control is given the method's Pressure
            // on every config change.
            this.pressureCtrlGeneral.SetData(this.MethodBO.Method.Pressure);

            // Vial
            this.vialEditorOutlet.DataBindings.Clear();
            // A second Binding on the same property of a control throws in WinForms, so the old
            // outlet binding is cleared before it is re-added. With MS installed, the list that
            // includes a don't-care entry is used.
            if (this.ConfigBO.Config.IsMSInstalled)
            {
                this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithDontCareAndVialType;
            }
            else
            {
                this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
            }
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceOutletVial, "Vialnumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Runs last, because it reads the config that base.OnConfigChanged has just applied.
            UpdateVisibilities();
        }


        /// <summary>
        /// Delegate used only to marshal UpdateVisibilities onto the control's UI thread.
        /// </summary>
        private delegate void UpdateVisibilitiesDelegate();
        /// <summary>
        /// When called from a non-UI thread, it re-invokes itself through Invoke and blocks until
        /// the UI thread has run it. Otherwise it updates the device caption, the pressure control
        /// and the vial table button directly.
        /// </summary>
        private void UpdateVisibilities()
        {
            if (InvokeRequired)
            {
                this.Invoke(new UpdateVisibilitiesDelegate(this.UpdateVisibilities));
            }
            else
            {
                // The caption is a resource format string filled with the config's DisplayName and
                // ModuleDisplayType, then right-aligned by the base helper.
                this.ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption, this.ConfigBO.Config.DisplayName, this.ConfigBO.Config.ModuleDisplayType);
                UpdateRightAlignedText(this.ultraLabelDevice);

                // pressure only in CE
                if (this.ConfigBO.Config.CEMode == CEModeEnum.Pressure)
                {
                    // The general pressure control is shown only when CEMode is Pressure and
                    // hidden for every other mode.
                    this.pressureCtrlGeneral.Visible = true;
                }
                else
                {
                    // hide pressure
                    this.pressureCtrlGeneral.Visible = false;
                }

                // Observed vial access
                if (this.m_interfaceAccess is IRCResourcesProvider)
                {
                    // The `as` cast cannot yield null here, because the `is` test above has
                    // already passed.
                    IRCResourcesProvider provider = this.m_interfaceAccess as IRCResourcesProvider;
                    // The resource is looked up under the key "VialTable". The result is kept in
                    // the field so the button click handler can pass it on.
                    provider.GetResourceInterface("VialTable", out this.m_vialTableResources);

                    if (this.m_vialTableResources != null)
                    {
                        // The button is shown only when the resource was found. The static vial
                        // table is then refreshed from it, which updates the lists that back the
                        // vial editors.
                        this.ultraButtonVialtable.Visible = true;
                        VialTableAccessProvider.UpdateVialtable(this.m_vialTableResources);
                    }
                    else
                    {
                        this.ultraButtonVialtable.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the general group box and each explorer bar group container together, so the
        /// whole editor is either fully editable or fully locked.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
 	        base.OnUpdateReadOnlyState();

            if (this.ReadOnly)
            {
                this.ultraGroupBoxGeneral.Enabled = false;

                // Iterates every group, including Advanced, which stays hidden but is still
                // disabled.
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
        /// After the base handles the validation results, the timetable control is redrawn.
        /// </summary>
        protected override void OnNotifyValidationResults()
        {
            base.OnNotifyValidationResults();

            this.timeTableUserCtrl1.Refresh();
        }
        #endregion

        #region private operations
        /// <summary>
        /// Builds five function lists from CEMethod for the current config, assigns each entry an
        /// editor type chosen by its FunctionType, and hands the lists to the timetable and four
        /// program controls. Any type without an entry gets null. For example, a
        /// ProgramInstructionWashElectrodeType in the injection list falls through to null, while
        /// in the pre- and postconditioning lists it gets a wash electrode editor.
        /// </summary>
        private void UpdateFunctionMappings()
        {
            // The entries come back with FunctionEditor still to be filled. This loop sets it in
            // place on each mapping object.
            List<TimetableFunctionMapping> unMappedFunctions = CEMethod.GetFunctionMappings(this.ConfigBO.Config);

            foreach (TimetableFunctionMapping mapping in unMappedFunctions)
            {
                if (mapping.FunctionType == typeof(ChangeInletVialType))
                {
                    mapping.FunctionEditor = typeof(TTInlet);
                }
                else if (mapping.FunctionType == typeof(ChangeOutletVialType))
                {
                    mapping.FunctionEditor = typeof(TTOutlet);
                }
                else if (mapping.FunctionType == typeof(ChangeCurrentType))
                {
                    mapping.FunctionEditor = typeof(TTCurrent);
                }
                else if (mapping.FunctionType == typeof(ChangeVoltageType))
                {
                    mapping.FunctionEditor = typeof(TTVoltage);
                }
                else if (mapping.FunctionType == typeof(ChangePowerType))
                {
                    mapping.FunctionEditor = typeof(TTPower);
                }
                else if (mapping.FunctionType == typeof(ChangeCassetteTemperatureType))
                {
                    mapping.FunctionEditor = typeof(TTTemperature);
                }
                else if (mapping.FunctionType == typeof(ChangePressureType))
                {
                    mapping.FunctionEditor = typeof(TTHighPressure);
                }
                else if (mapping.FunctionType == typeof(ChangeCurrentLowerLimitAlarmType))
                {
                    mapping.FunctionEditor = typeof(TTAlarmLimit);
                }
                else
                {
                    // Any timetable function type not listed above is left without an editor.
                    mapping.FunctionEditor = null;
                }
            }
            #region Injection
            // Injection, postconditioning and preconditioning share most instruction types but map
            // them to their own section's editor classes.
            List<ProgramFunctionMapping> unMappedInjectionFunctions = CEMethod.GetInjectionProgramFunctionMappings(this.ConfigBO.Config);

            foreach (ProgramFunctionMapping mapping in unMappedInjectionFunctions)
            {
                if (mapping.FunctionType == typeof(ProgramInstructionApplyPressureType))
                {
                    mapping.FunctionEditor = typeof(INJPressure);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionApplyVoltageType))
                {
                    mapping.FunctionEditor = typeof(INJVoltage);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionFlushType))
                {
                    mapping.FunctionEditor = typeof(INJFlush);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionHighFlushType))
                {
                    mapping.FunctionEditor = typeof(INJHighFlush);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionLoadInletType))
                {
                    mapping.FunctionEditor = typeof(INJInlet);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionLoadOutletType))
                {
                    mapping.FunctionEditor = typeof(INJOutlet);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionWaitType))
                {
                    mapping.FunctionEditor = typeof(INJWait);
                }
                else
                {
                    mapping.FunctionEditor = null;
                }
            }
           #endregion Injection

            #region Postconditioning
            List<ProgramFunctionMapping> unMappedPostconditioningFunctions = CEMethod.GetPostconditioningProgramFunctionMappings(this.ConfigBO.Config);

            foreach (ProgramFunctionMapping mapping in unMappedPostconditioningFunctions)
            {
                if (mapping.FunctionType == typeof(ProgramInstructionApplyPressureType))
                {
                    mapping.FunctionEditor = typeof(POSTPressure);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionApplyVoltageType))
                {
                    mapping.FunctionEditor = typeof(POSTVoltage);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionFlushType))
                {
                    mapping.FunctionEditor = typeof(POSTFlush);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionHighFlushType))
                {
                    mapping.FunctionEditor = typeof(POSTHighFlush);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionLoadInletType))
                {
                    mapping.FunctionEditor = typeof(POSTInlet);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionLoadOutletType))
                {
                    mapping.FunctionEditor = typeof(POSTOutlet);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionWaitType))
                {
                    mapping.FunctionEditor = typeof(POSTWait);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionWashElectrodeType))
                {
                    mapping.FunctionEditor = typeof(POSTWashElectrode);
                }
                else
                {
                    mapping.FunctionEditor = null;
                }
            }
            #endregion Postconditioning

            #region Preconditioning
            List<ProgramFunctionMapping> unMappedPreconditioningFunctions = CEMethod.GetPreconditioningProgramFunctionMappings(this.ConfigBO.Config);

            foreach (ProgramFunctionMapping mapping in unMappedPreconditioningFunctions)
            {
                if (mapping.FunctionType == typeof(ProgramInstructionApplyPressureType))
                {
                    mapping.FunctionEditor = typeof(PREPressure);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionApplyVoltageType))
                {
                    mapping.FunctionEditor = typeof(PREVoltage);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionFlushType))
                {
                    mapping.FunctionEditor = typeof(PREFlush);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionHighFlushType))
                {
                    mapping.FunctionEditor = typeof(PREHighFlush);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionLoadInletType))
                {
                    mapping.FunctionEditor = typeof(PREInlet);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionLoadOutletType))
                {
                    mapping.FunctionEditor = typeof(PREOutlet);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionWaitType))
                {
                    mapping.FunctionEditor = typeof(PREWait);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionWashElectrodeType))
                {
                    mapping.FunctionEditor = typeof(PREWashElectrode);
                }
                else
                {
                    mapping.FunctionEditor = null;
                }
            }
            #endregion Preconditioning

            // The replenishment list uses its own instruction set: empty, flush, fill, refill and
            // wait.
            List<ProgramFunctionMapping> unMappedReplenishFunctions = CEMethod.GetReplenishProgramFunctionMappings(this.ConfigBO.Config);

            foreach (ProgramFunctionMapping mapping in unMappedReplenishFunctions)
            {
                if (mapping.FunctionType == typeof(ProgramInstructionEmptyVialType))
                {
                    mapping.FunctionEditor = typeof(REPLEmpty);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionFlushReplenishmentType))
                {
                    mapping.FunctionEditor = typeof(REPLFlush);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionFillVialType))
                {
                    mapping.FunctionEditor = typeof(REPLFill);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionRefillVialType))
                {
                    mapping.FunctionEditor = typeof(REPLReplenish);
                }
                else if (mapping.FunctionType == typeof(ProgramInstructionWaitType))
                {
                    mapping.FunctionEditor = typeof(REPLWait);
                }
                else
                {
                    mapping.FunctionEditor = null;
                }
            }

            // The lists are passed on only after every mapping has been assigned, so the controls
            // never receive half-filled lists.
            this.timeTableUserCtrl1.SetFunctionList(unMappedFunctions);

            this.programUserCtrlInjection.SetFunctionList(unMappedInjectionFunctions);
            this.programUserCtrlPostconditioning.SetFunctionList(unMappedPostconditioningFunctions);
            this.programUserCtrlPreconditioning.SetFunctionList(unMappedPreconditioningFunctions);
            this.programUserCtrlReplenishment.SetFunctionList(unMappedReplenishFunctions);
        }

        #endregion

        /// <summary>
        /// Index 0 is treated as off and any other index as on, so this relies on the order of
        /// GetCassetteTemperatureModeEnumStringList. For example, index 1 enables both the
        /// temperature editor and its unit label.
        /// </summary>
        private void ultraOptionSetTemperature_ValueChanged(object sender, EventArgs e)
        {
            if (this.ultraOptionSetTemperature.CheckedIndex == 0)
            {
                // Off
                this.tallalorNumericEditorTemperature.Enabled = false;
                this.ultraLabelTemperatureUnit.Enabled = false;
            }
            else
            {
                // On
                this.tallalorNumericEditorTemperature.Enabled = true;
                this.ultraLabelTemperatureUnit.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as for temperature: index 0 of the alarm mode list disables the alarm value
        /// editor and its unit label.
        /// </summary>
        private void ultraOptionSetCurrentAlarm_ValueChanged(object sender, EventArgs e)
        {
            if (this.ultraOptionSetCurrentAlarm.CheckedIndex == 0)
            {
                // Off
                this.tallalorNumericEditorCurrentAlarm.Enabled = false;
                this.ultraLabelCurrentAlarmUnit.Enabled = false;
            }
            else
            {
                // On
                this.tallalorNumericEditorCurrentAlarm.Enabled = true;
                this.ultraLabelCurrentAlarmUnit.Enabled = true;
            }
        }

        /// <summary>
        /// The sign of the voltage picks the polarity label text. For example, -5.0 shows negative,
        /// while both 0 and 5.0 show positive.
        /// </summary>
        private void tallalorNumericEditorVoltage_ValueChanged(object sender, EventArgs e)
        {
            if ((double)this.tallalorNumericEditorVoltage.Value < 0)
            {
                this.ultraLabelPolarity.Text = DriverResources.String_PolarityNegative;
            }
            else
            {
                this.ultraLabelPolarity.Text = DriverResources.String_PolarityPositive;
            }
        }

        /// <summary>
        /// Ignores proposedSize and returns the control's current width and height.
        /// </summary>
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            System.Drawing.Size editorSize = this.Size;
            return new System.Drawing.Size(editorSize.Width, this.Size.Height);
        }

        #region IRCInterfaceAccessConsumer Members

        /// <summary>
        /// Only stores the provider. The lookup happens in the next UpdateVisibilities, so the
        /// provider should be set before config arrives.
        /// </summary>
        public void SetInterfaceAccessProvider(IRCInterfaceAccessProvider interfaceAccess)
        {
            this.m_interfaceAccess = interfaceAccess;
        }

        #endregion

        private void ultraButtonVialtable_Click(object sender, EventArgs e)
        {
            // The dialog gets the stored vial table resource, which is null if no lookup has
            // succeeded. ShowDialog blocks until the dialog closes.
            AddMethodVialDialog dialog = new AddMethodVialDialog(this.m_vialTableResources);
            dialog.ShowDialog(); // no parent specified
        }

 

    }
}
