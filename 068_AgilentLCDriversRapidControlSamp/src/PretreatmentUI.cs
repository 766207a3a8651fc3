/*
 * Hosts the injector program editor and carries the program between the host's XML and the
 * pretreatment business object. SetConfigSettings must come first: it builds the configuration
 * object, on its first call also the program object and resolution helper, and hands the
 * instruction list with its editors to the inner control. SetPretreatSettings and
 * GetPretreatSettings load and return the program, each resetting the saved copy the dirty check
 * compares against. Edits raise ObjectChanged, which serializes the program and raises DirtyEvent
 * once when it first differs from that copy.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Sampler.UIControls.Pretreatment;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.RapidControl;
using Agilent.RapidControl.DriverStorageInterfaces;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.UI.PretreatInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// The sampler's injector program (pretreatment) editor: the program's instruction table, where
    /// each instruction opens its own editor (PT*) to set its parameters. The host hands in the
    /// configuration and the program as XML and takes the edited program back as XML.
    /// </summary>
    public class PretreatmentUI : CommonUIControl, IRCUIPretreatControl, IRCUIPretreatControlEvents,
        IRCUIPretreatModifyState, IRCUIPretreatModifyStateEvents, IRCUIPretreatResolution,
        IRCUIPretreatBase, IRCUIPretreatBaseEvents, IRCDriverDataEventsIF, IRCIFBase
    {
        /// <summary>
        /// Passed to the configuration object when it is created; the well plate service shares the
        /// same storage instance, so its reads and writes go through the events forwarded at the
        /// end of the class.
        /// </summary>
        private readonly ServiceProvider m_serviceProvider = new ServiceProvider();
        private readonly DriverStorageService m_driverStorage = new DriverStorageService();

        private SamplerConfigBO m_configBO;
        private SamplerPretreatmentBO m_pretreatmentBO;
        private PretreatmentResolutionHelper m_resolutionHelper;

        /// <summary>
        /// The program as the host last handed it in or took it out.
        /// </summary>
        private string m_outerPretreatment;
        /// <summary>
        /// True from the first detected difference until the next set or successful get; reverting
        /// an edit by hand does not clear it, because Pretreatment_ObjectChanged only ever sets it.
        /// </summary>
        private bool m_dirty;
        private bool m_readOnly;

        private PretreatmentUserCtrl pretreatmentUserCtrl;
        private HelpProvider helpProviderPretreatmentUI;

        public PretreatmentUI()
        {
            m_serviceProvider.Add(typeof(IDriverStorageService), m_driverStorage);
            m_serviceProvider.Add(typeof(IWellPlateService), new WellPlateService(m_driverStorage));

            InitializeComponent();
            InitHelp(helpProviderPretreatmentUI, "RC1200SamplerEnu.chm", "LC_Samplers_Pretreatment.htm");
        }

        private void InitializeComponent()
        {
            this.pretreatmentUserCtrl = new PretreatmentUserCtrl();
            this.helpProviderPretreatmentUI = new HelpProvider();
            this.SuspendLayout();
            this.pretreatmentUserCtrl.Dock = DockStyle.Fill;
            this.pretreatmentUserCtrl.LimitLineCount = -1;
            this.pretreatmentUserCtrl.Name = "pretreatmentUserCtrl";
            this.Controls.Add(this.pretreatmentUserCtrl);
            this.Name = "PretreatmentUI";
            this.Size = new System.Drawing.Size(600, 350);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The instructions the configuration offers, each with the editor that sets its parameters.
        /// Inject and the end of a repeat have none.
        /// </summary>
        private List<PretreatmentFunctionMapping> GetFunctionMappings()
        {
            List<PretreatmentFunctionMapping> mappings = SamplerPretreatment.GetFunctionMappings(m_configBO.Config);
            foreach (PretreatmentFunctionMapping mapping in mappings)
            {
                // Instruction types not listed in GetEditor get a null editor.
                mapping.FunctionEditor = GetEditor(mapping.FunctionType);
            }
            return mappings;
        }

        /// <summary>
        /// Maps each instruction type to the editor control type that sets its parameters; any type
        /// not listed yields null.
        /// </summary>
        private static Type GetEditor(Type instructionType)
        {
            if (instructionType == typeof(InstructionDraw)) return typeof(PTDraw);
            if (instructionType == typeof(InstructionEject)) return typeof(PTEject);
            if (instructionType == typeof(InstructionMix)) return typeof(PTMix);
            if (instructionType == typeof(InstructionMove)) return typeof(PTMove);
            if (instructionType == typeof(InstructionWait)) return typeof(PTWait);
            if (instructionType == typeof(InstructionValve)) return typeof(PTValve);
            if (instructionType == typeof(InstructionNeedle)) return typeof(PTNeedle);
            if (instructionType == typeof(InstructionWash)) return typeof(PTWash);
            if (instructionType == typeof(InstructionRemote)) return typeof(PTRemote);
            if (instructionType == typeof(InstructionWaitFor)) return typeof(PTWaitFor);
            if (instructionType == typeof(InstructionRepeat)) return typeof(PTRepeat);
            if (instructionType == typeof(InstructionComment)) return typeof(PTComment);
            if (instructionType == typeof(InstructionOutput)) return typeof(PTOutput);
            if (instructionType == typeof(InstructionExtContacts)) return typeof(PTContact);
            if (instructionType == typeof(InstructionIncrementPosition)) return typeof(PTIncrementPosition);
            if (instructionType == typeof(InstructionResetPosition)) return typeof(PTResetPosition);
            return null;
        }

        private void Pretreatment_ObjectChanged(object sender, EventArgs e)
        {
            // The m_dirty check comes first, so the program is serialized only until the first
            // change is seen. Example: baseline A, an edit to B raises DirtyEvent; a later edit
            // back to A raises nothing and m_dirty stays true.
            if (!m_dirty && m_pretreatmentBO.SerializeCurrentPretreatment() != m_outerPretreatment)
            {
                m_dirty = true;
                if (m_dirtyEvent != null)
                {
                    m_dirtyEvent();
                }
            }
        }

        private void UpdateReadOnlyState()
        {
            pretreatmentUserCtrl.Enabled = !m_readOnly;
        }

        #region IRCUIPretreatBase

        private delegate void SetSettingsDelegate(string xml);

        public void SetConfigSettings(string xmlConfigSettings)
        {
            // Host calls may come from another thread; the call is re-run on the control's thread
            // and this one returns.
            if (InvokeRequired)
            {
                Invoke(new SetSettingsDelegate(SetConfigSettings), new object[] { xmlConfigSettings });
                return;
            }
            if (m_configBO == null)
            {
                // Created once and reused; later calls only deserialize the new XML into it.
                m_configBO = (SamplerConfigBO)((IConfigBOService)Services.Service).Create(m_serviceProvider, "G1313A");
            }
            m_configBO.DeserializeCurrentConfig(xmlConfigSettings);

            if (m_pretreatmentBO == null)
            {
                // Only the first call creates the program object and subscribes to its changes;
                // later calls push the new configuration into the existing program and helper, so
                // the handler is never attached twice.
                m_pretreatmentBO = (SamplerPretreatmentBO)((IPretreatmentBOService)Services.Service).Create(m_configBO.Config);
                m_pretreatmentBO.Pretreatment.ObjectChanged += Pretreatment_ObjectChanged;
                m_resolutionHelper = new PretreatmentResolutionHelper(m_configBO.Config);
            }
            else
            {
                m_pretreatmentBO.Pretreatment.UpdateConfiguration(m_configBO.Config);
                m_resolutionHelper.UpdateConfiguration(m_configBO.Config);
            }

            pretreatmentUserCtrl.SetData(GetFunctionMappings(), m_pretreatmentBO.Pretreatment);
            // The baseline is taken after the configuration is applied and m_dirty is then
            // cleared, so the editor starts clean against the program as it now serializes.
            m_outerPretreatment = m_pretreatmentBO.SerializeCurrentPretreatment();
            m_dirty = false;
        }

        public void SetPretreatSettings(string xmlPretreatSettings)
        {
            if (InvokeRequired)
            {
                Invoke(new SetSettingsDelegate(SetPretreatSettings), new object[] { xmlPretreatSettings });
                return;
            }
            // Needs SetConfigSettings to have run, since that creates m_pretreatmentBO. Change
            // events are held back so loading does not count as an edit; finally resumes them even
            // if the XML fails to load.
            m_pretreatmentBO.Pretreatment.SuspendObjectChangedEvents();
            try
            {
                m_pretreatmentBO.DeserializeCurrentPretreatment(xmlPretreatSettings);
                // The baseline is the XML text as given, not as re-serialized.
                m_outerPretreatment = xmlPretreatSettings;
                m_dirty = false;
            }
            finally
            {
                m_pretreatmentBO.Pretreatment.ResumeObjectChangedEvents();
            }
            // Runs after events resume and hands the loaded program to the inner control again.
            pretreatmentUserCtrl.SetData(GetFunctionMappings(), m_pretreatmentBO.Pretreatment);
        }

        /// <summary>
        /// Gives the edited program, or null while it is not consistent with the configuration.
        /// </summary>
        public void GetPretreatSettings(out string xmlPretreatSettings)
        {
            // When validation fails the output stays null and m_dirty and the baseline are left as
            // they were.
            xmlPretreatSettings = null;
            if (ValidatePretreatSettings())
            {
                xmlPretreatSettings = m_pretreatmentBO.SerializeCurrentPretreatment();
                m_outerPretreatment = xmlPretreatSettings;
                m_dirty = false;
            }
        }

        public bool ValidatePretreatSettings()
        {
            // Lets the focused editor commit its pending value first.
            Validate();
            // Valid only when the base checks and the program's consistency check together report
            // no errors.
            return PerformBusinessValidation().Count == 0;
        }

        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            List<BOValidationError> errors = base.OnPerformBusinessValidation();
            // Appends the program's consistency errors to the base ones; each error is logged at
            // debug level before the list is returned.
            errors.AddRange(m_pretreatmentBO.IsPretreatmentConsistent(m_pretreatmentBO.Pretreatment));
            foreach (BOValidationError error in errors)
            {
                CustomLogger.AddDebugLog(string.Format("OnPerformBusinessValidation: Setting:[{0}], Error:[{1}]", error.Name, error.Text),
                    new string[] { "PretreatmentUI", "OnPerformBusinessValidation" }, LoggingPriorities.APP_DEBUG);
            }
            return errors;
        }

        void IRCUIPretreatBase.ShowHelp()
        {
            ShowHelp();
        }

        #endregion

        #region IRCUIPretreatResolution

        /// <summary>
        /// Lets the resolution helper adjust the given program to the current configuration, then
        /// loads the result through SetPretreatSettings, which also resets the baseline and
        /// m_dirty. Only ePCFailed and ePCSchemaError throw, carrying the helper's inconsistency
        /// text.
        /// </summary>
        public void ResolvePretreat(string xmlPretreatSettings)
        {
            string resolvedPretreatment;
            string inconsistencies;
            EConsistentPretreat result = m_resolutionHelper.TryResolve(xmlPretreatSettings, out resolvedPretreatment, out inconsistencies);
            if (result == EConsistentPretreat.ePCFailed || result == EConsistentPretreat.ePCSchemaError)
            {
                throw new Exception("@@Resolution failed: " + inconsistencies);
            }
            SetPretreatSettings(resolvedPretreatment);
        }

        #endregion

        #region IRCUIPretreatModifyState

        public bool IsDirty()
        {
            return m_dirty;
        }

        public void SetReadOnlyMode(bool readOnly)
        {
            // Disabling the whole inner control is what makes the program read-only.
            m_readOnly = readOnly;
            UpdateReadOnlyState();
        }

        private DirtyEventHandler m_dirtyEvent;

        /// <summary>
        /// Explicit interface event backed by m_dirtyEvent, which Pretreatment_ObjectChanged raises
        /// without arguments.
        /// </summary>
        event DirtyEventHandler IRCUIPretreatModifyStateEvents.DirtyEvent
        {
            add { m_dirtyEvent += value; }
            remove { m_dirtyEvent -= value; }
        }

        #endregion

        #region IRCUIPretreatControl

        /// <summary>
        /// The editor shows no device state; the status is not needed here.
        /// </summary>
        public bool SetDeviceStatus(string xmlStatus)
        {
            return true;
        }

        public void ReturnedRequestResponse(string xmlResponse)
        {
            // This UI sends no requests.
        }

        /// <summary>
        /// These events accept and drop handlers, so subscribers are never called.
        /// </summary>
        event RequestResponseEventHandler IRCUIPretreatControlEvents.RequestResponse
        {
            add { }
            remove { }
        }

        event DirectControlEventHandler IRCUIPretreatControlEvents.DirectControl
        {
            add { }
            remove { }
        }

        event DriverRequestEventHandler IRCUIPretreatBaseEvents.DriverRequest
        {
            add { }
            remove { }
        }

        event LogEntryEventHandler IRCUIPretreatBaseEvents.LogEntry
        {
            add { }
            remove { }
        }

        #endregion

        #region IRCDriverDataEventsIF

        /// <summary>
        /// The well plate definitions the editors offer are read from and stored to the host
        /// through these events.
        /// </summary>
        public event RequestDriverDataEventHandler RequestDriverData
        {
            // Subscriptions go straight to m_driverStorage, which raises these events itself.
            add { m_driverStorage.RequestDriverData += value; }
            remove { m_driverStorage.RequestDriverData -= value; }
        }

        public event StoreDriverDataEventHandler StoreDriverData
        {
            add { m_driverStorage.StoreDriverData += value; }
            remove { m_driverStorage.StoreDriverData -= value; }
        }

        public event UnlockDriverDataEventHandler UnlockDriverData
        {
            add { m_driverStorage.UnlockDriverData += value; }
            remove { m_driverStorage.UnlockDriverData -= value; }
        }

        #endregion
    }
}
