/*
 * Connects the UID module to the RapidControl host through three classes.
 * ShowUIDMethodUIInternallyItem gives the base menu item a fresh MethodUI each time the editor
 * opens. ProcessIF answers the host's trace queries. It reads the shared configuration and method
 * objects under DataLock, builds run-info helpers and takes the sample rate from the method's peak
 * width. SoftConfigUI lays out four child editors and, once the base bindings exist, passes each
 * one its part of the configuration. ProcessIF and SoftConfigUI both return the same static
 * business-object service to their base classes.
 */
namespace Agilent.LCDrivers.RapidControl.UID
{
    /// <summary>
    /// Menu item that shows this module's method editor inside the host window, using the UID
    /// MethodUI.
    /// </summary>
    public class ShowUIDMethodUIInternallyItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.ShowMethodUIInternallyItem
    {
        /// <summary>
        /// Called by the base item whenever the editor is opened, so each call returns a new
        /// MethodUI.
        /// </summary>
        protected override Agilent.LCDrivers.RapidControl.RCDriverBase.MethodUIBase CreateMethodUI()
        {
            return new MethodUI();
        }
        
        /// <summary>
        /// All behavior comes from the base item and the CreateMethodUI override above.
        /// </summary>
        public ShowUIDMethodUIInternallyItem()
        {
        }
    }
    
    /// <summary>
    /// Tells the host how to acquire and label the chromatogram and auxiliary traces, reading the
    /// shared config and method objects under DataLock.
    /// </summary>
    public class ProcessIF : Agilent.LCDrivers.RapidControl.RCDriverBase.LCProcessIFBase<Agilent.LCDrivers.UID.BusinessObjects.UIDConfigBO, Agilent.LCDrivers.UID.BusinessObjects.UIDMethodBO>, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFChromTrace, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFAuxTrace, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethod, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBase, Agilent.RapidControl.ProcessInterfaces.IRCProcessIFBaseEvents, Agilent.RapidControl.IRCIFBase
    {
        /// <summary>
        /// Returns the static UID service, the same one SoftConfigUI returns, so both base classes
        /// work against one service.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.UID.BusinessObjects.Services.Service;
            }
        }
        public void GetChromTraceRunInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCChromTraceRunInfo traceInfo)
        {
            // The out value is set before any work, so every path out of the method leaves it
            // defined. Any failure below ends as null rather than an exception passed to the host.
            traceInfo = null;
            // A reader lock lets other readers run at the same time. The finally block releases it
            // even when the lookup throws.
            DataLock.EnterReaderLock();
            try
            {

                // The helper is filled field by field and is only assigned to the out parameter at
                // the end, so a failure partway through never hands out a half-filled object.
                Agilent.LCDrivers.RapidControl.DataHelper.ChromTraceRunInfoHelper chromTraceInfo
                    = new Agilent.LCDrivers.RapidControl.DataHelper.ChromTraceRunInfoHelper();
                // traceNumber is 1-based: trace 1 reads element 0 of ChromTraces. If this lookup
                // throws, the catch below returns null.
                Agilent.DriverBase.DriverBaseBO.IConfigSignalProperties trace
                    = ConfigBO.Config.ChromTraces[traceNumber - 1];

                chromTraceInfo.TraceName = trace.TraceName;
                // Trace 1 is the analog input, so its axis title is the free text unit from the
                // configuration. Other traces map their unit value to text.
                if (traceNumber == 1)
                {
                    chromTraceInfo.YAxisTitle = ConfigBO.Config.AnalogInSource.AnalogInSignalUnit;
                }
                else
                {
                    chromTraceInfo.YAxisTitle = Agilent.DriverBase.DriverBaseBO.UnitHelper.GetUnitString(trace.YAxisUnit);
                }

                chromTraceInfo.YAxisMult = trace.YAxisMultiplier;
                // Samples come at one fixed rate, matching the single SampleFreq value set below.
                chromTraceInfo.IsEquidistant = true;
                // This reads the same list element as trace above, so the signal index belongs to
                // the same trace as the name and unit.
                chromTraceInfo.SignalIndex = ConfigBO.Config.ChromTraces[traceNumber - 1].SignalIndex;
                chromTraceInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                // The trace name is also used as the signal ID, so two traces with the same name
                // would share an ID.
                chromTraceInfo.SignalID = chromTraceInfo.TraceName;
                chromTraceInfo.DetectorPositionID = string.Empty;
                // The trace is recorded only when the method asks to store the analog input
                // signal.
                chromTraceInfo.Acquire = MethodBO.Method.AnalogInSource.StoreAnalogInSignal;

                // The run time comes from the base class's SpecifiedRuntime, the same value the
                // aux traces use.
                chromTraceInfo.RunTime = SpecifiedRuntime;
                // The rate follows the method's peak width. See GetSignalDataRate.
                chromTraceInfo.SampleFreq = GetSignalDataRate();
                chromTraceInfo.IsIntegrable = true;
                // Acquisition starts with the run, with no delay.
                chromTraceInfo.RunDelayTime = 0;
                // For chromatogram traces, post-run acquisition is off and existing data is kept.
                chromTraceInfo.PostRunACQ = new Agilent.LCDrivers.RapidControl.DataHelper.TraceRunInfoPostRunACQHelper();
                chromTraceInfo.PostRunACQ.ClearData = false;
                chromTraceInfo.PostRunACQ.EnablePostRunACQ = false;

                traceInfo = chromTraceInfo;
            }
            catch
            {
                traceInfo = null;
            }
            finally
            {
                DataLock.ExitReaderLock();
            }
            return;
        }
        /// <summary>
        /// Builds aux trace info much like GetChromTraceRunInfo, but from AuxTraces. It sets no
        /// Acquire, IsEquidistant or IsIntegrable flags, adds scaling data and allows run-time
        /// adjustment.
        /// </summary>
        public void GetAuxTraceRunInfo(int traceNumber, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceRunInfo traceInfo)
        {
            // Disposing the helper at the end of the using block releases the read lock, even when
            // an exception escapes.
            using (new Agilent.DriverBase.DriverLibrary.LockedReadAccess(DataLock))
            {
                // The try sits inside the using, so a failure becomes null while the lock is still
                // held, and the using then releases the lock.
                try
                {
                    Agilent.LCDrivers.RapidControl.DataHelper.AuxTraceRunInfoHelper auxTraceInfo
                        = new Agilent.LCDrivers.RapidControl.DataHelper.AuxTraceRunInfoHelper();

                    // AuxTraces is indexed separately from ChromTraces and is also 1-based, so aux
                    // trace 1 is element 0 of its own list.
                    Agilent.DriverBase.DriverBaseBO.IConfigSignalProperties trace
                    = ConfigBO.Config.AuxTraces[traceNumber - 1];

                    auxTraceInfo.TraceName = trace.TraceName;
                    // As with chromatogram traces, aux trace 1 takes the free-text analog input
                    // unit.
                    if (traceNumber == 1)
                    {
                        auxTraceInfo.YAxisTitle = ConfigBO.Config.AnalogInSource.AnalogInSignalUnit;
                    }
                    else
                    {
                        auxTraceInfo.YAxisTitle = Agilent.DriverBase.DriverBaseBO.UnitHelper.GetUnitString(trace.YAxisUnit);
                    }

                    auxTraceInfo.YAxisMult = trace.YAxisMultiplier;
                    auxTraceInfo.SignalIndex = ConfigBO.Config.AuxTraces[traceNumber - 1].SignalIndex;
                    auxTraceInfo.DeviceShortName = ConfigBO.Config.DeviceCapability.ModuleShortName;
                    auxTraceInfo.SignalID = auxTraceInfo.TraceName;
                    auxTraceInfo.DetectorPositionID = string.Empty;
                    auxTraceInfo.RunTime = SpecifiedRuntime;
                    // This is the same peak-width rate the chromatogram traces get, so both kinds
                    // of trace are sampled alike.
                    auxTraceInfo.SampleFreq = GetSignalDataRate();
                    auxTraceInfo.TraceName = trace.TraceName;
                    auxTraceInfo.YAxisMult = trace.YAxisMultiplier;
                    auxTraceInfo.RunTime = SpecifiedRuntime;
                    // Unlike the chromatogram trace, the host may adjust the run time of an aux
                    // trace.
                    auxTraceInfo.AdjustRunTime = true;
                    auxTraceInfo.Scaling = new Agilent.LCDrivers.RapidControl.DataHelper.TraceRunInfoScaling();
                    // A minimum and maximum of 0 leave the scale range unset. The scale type value
                    // is passed to the host unchanged.
                    auxTraceInfo.Scaling.TraceScaleType = 1;
                    auxTraceInfo.Scaling.TraceMinScaleRange = 0; 
                    auxTraceInfo.Scaling.TraceMaxScaleRange = 0;
                    auxTraceInfo.PostRunACQ = new Agilent.LCDrivers.RapidControl.DataHelper.TraceRunInfoPostRunACQHelper();
                    auxTraceInfo.PostRunACQ.EnablePostRunACQ = false;
                    // Here, unlike the chromatogram trace, earlier data is cleared.
                    auxTraceInfo.PostRunACQ.ClearData = true;
                    traceInfo = auxTraceInfo;
                }
                catch
                {
                    traceInfo = null;
                }
            }
            return;
        }
        /// <summary>
        /// Maps the method's peak width to a sample rate in Hz. The three narrowest widths all use
        /// 100. From VW02 onward each wider width halves the rate, for example VW05 gives 25 and
        /// VW10 gives 12.5. A peak width with no case returns 0.
        /// </summary>
        private double GetSignalDataRate()
        {
            // Starting at 0 supplies the result for a peak width that matches no case.
            double sampleFreq = 0;
            // Peakwidth is stored as an int, so each enum member is cast for comparison. Worked
            // example: VW100 is six halvings below 100, and 100 / 64 = 1.5625.
            switch (MethodBO.Method.Peakwidth)
            { 
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW05S:
                    sampleFreq = 100;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW02S:
                    sampleFreq = 100;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW01S:
                    sampleFreq = 100;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW02:
                    sampleFreq = 50;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW05:
                    sampleFreq = 25;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW10:
                    sampleFreq = 12.5;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW20:
                    sampleFreq = 6.25;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW50:
                    sampleFreq = 3.125;
                    break;
                case (int)Agilent.LCDrivers.UID.UID_PEAK_WIDTH.UID_PW_VW100:
                    sampleFreq = 1.5625;
                    break;
            }

            return sampleFreq;
        }
    }
    
    /// <summary>
    /// Settings panel for contact restoration, analog output source, voltage outputs and contact
    /// names.
    /// </summary>
    public class SoftConfigUI : Agilent.LCDrivers.RapidControl.RCDriverBase.SoftConfigUIBase
    {
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Supplies F1 help for the panel and for each child control. The keywords, navigators and
        /// show flags are loaded from the resources.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProviderSoftConfigUI;

        /// <summary>
        /// The four editor controls declared here receive their data in OnCreateBindings, not at
        /// construction.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UID.UIControls.ExternalContactsRestoration externalContactsRestoration;

        private Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogOutSourceSelection analogOutSourceSelection;
        private Infragistics.Win.Misc.UltraPanel ultraPanelSoftConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelControls;

        private Agilent.LCDrivers.RapidControl.UID.UIControls.VoltageOutPorts voltageOutPorts;
        private Agilent.LCDrivers.RapidControl.UID.UIControls.ExtContactNames extContactNames;
        
        /// <summary>
        /// The parameterless constructor is for the designer and default creation, and uses module
        /// ID G1390B.
        /// </summary>
        public SoftConfigUI() : 
                this("G1390B")
        {
        }
        
        /// <summary>
        /// The module ID is passed to the base unchanged.
        /// </summary>
        public SoftConfigUI(string moduleID) : 
                base(moduleID)
        {
            // InitializeComponent must run first, because it creates helpProviderSoftConfigUI,
            // which InitHelp receives on the next line.
            this.InitializeComponent();
            // The F1 help uses this help file and topic.
            this.InitHelp(this.helpProviderSoftConfigUI, "RC1200UIDEnu.chm", "LC_UID_Control_SoftConfiguration.htm");
        }
        
        /// <summary>
        /// Narrows the base ConfigBO to the UID type. The cast throws if the base holds any other
        /// config type.
        /// </summary>
        protected Agilent.LCDrivers.UID.BusinessObjects.UIDConfigBO ConfigBO
        {
            get
            {
                return ((Agilent.LCDrivers.UID.BusinessObjects.UIDConfigBO)(base.ConfigBO));
            }
        }
        /// <summary>
        /// Returns the same static service as ProcessIF.BOService.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get
            {
                return Agilent.LCDrivers.UID.BusinessObjects.Services.Service;
            }
        }
        /// <summary>
        /// Base bindings are created first, so ConfigBO is ready. Each child control then gets the
        /// part of the configuration it edits.
        /// </summary>
        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();
            // The two contact editors get only their sub-objects, while the analog output and
            // voltage port editors get the whole Config.
            this.externalContactsRestoration.SetData(this.ConfigBO.Config.ExtContactRestoration);
            this.analogOutSourceSelection.SetData(this.ConfigBO.Config);
            this.voltageOutPorts.SetData(this.ConfigBO.Config);
            this.extContactNames.SetData(this.ConfigBO.Config.ExtContactNames);
        }
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components that need disposing, so it
            // is checked first.
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            // Base disposal runs after the designer components are released.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It creates the child controls and suspends layout while it applies
        /// sizes and help settings from the SoftConfigUI resources. It stacks analog output (row
        /// 0), contact restoration (row 1), voltage ports (row 2) and contact names (row 3) in one
        /// table column. It places the table in a scrolling panel with a minimum scroll area of 361
        /// by 543 before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftConfigUI));
            this.externalContactsRestoration = new Agilent.LCDrivers.RapidControl.UID.UIControls.ExternalContactsRestoration();
            this.analogOutSourceSelection = new Agilent.LCDrivers.RapidControl.UID.UIControls.AnalogOutSourceSelection();
            this.helpProviderSoftConfigUI = new System.Windows.Forms.HelpProvider();
            this.tableLayoutPanelControls = new System.Windows.Forms.TableLayoutPanel();
            this.voltageOutPorts = new Agilent.LCDrivers.RapidControl.UID.UIControls.VoltageOutPorts();
            this.extContactNames = new Agilent.LCDrivers.RapidControl.UID.UIControls.ExtContactNames();
            this.ultraPanelSoftConfig = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.externalContactsRestoration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutSourceSelection)).BeginInit();
            this.tableLayoutPanelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voltageOutPorts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extContactNames)).BeginInit();
            this.ultraPanelSoftConfig.ClientArea.SuspendLayout();
            this.ultraPanelSoftConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // externalContactsRestoration
            // 
            this.externalContactsRestoration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.externalContactsRestoration, "externalContactsRestoration");
            this.helpProviderSoftConfigUI.SetHelpKeyword(this.externalContactsRestoration, resources.GetString("externalContactsRestoration.HelpKeyword"));
            this.helpProviderSoftConfigUI.SetHelpNavigator(this.externalContactsRestoration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("externalContactsRestoration.HelpNavigator"))));
            this.externalContactsRestoration.MinimumSize = new System.Drawing.Size(343, 166);
            this.externalContactsRestoration.Name = "externalContactsRestoration";
            this.helpProviderSoftConfigUI.SetShowHelp(this.externalContactsRestoration, ((bool)(resources.GetObject("externalContactsRestoration.ShowHelp"))));
            // 
            // analogOutSourceSelection
            // 
            this.analogOutSourceSelection.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.analogOutSourceSelection, "analogOutSourceSelection");
            this.helpProviderSoftConfigUI.SetHelpKeyword(this.analogOutSourceSelection, resources.GetString("analogOutSourceSelection.HelpKeyword"));
            this.helpProviderSoftConfigUI.SetHelpNavigator(this.analogOutSourceSelection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutSourceSelection.HelpNavigator"))));
            this.analogOutSourceSelection.Name = "analogOutSourceSelection";
            this.helpProviderSoftConfigUI.SetShowHelp(this.analogOutSourceSelection, ((bool)(resources.GetObject("analogOutSourceSelection.ShowHelp"))));
            // 
            // helpProviderSoftConfigUI
            // 
            resources.ApplyResources(this.helpProviderSoftConfigUI, "helpProviderSoftConfigUI");
            // 
            // tableLayoutPanelControls
            // 
            this.tableLayoutPanelControls.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelControls, "tableLayoutPanelControls");
            this.tableLayoutPanelControls.Controls.Add(this.externalContactsRestoration, 0, 1);
            this.tableLayoutPanelControls.Controls.Add(this.analogOutSourceSelection, 0, 0);
            this.tableLayoutPanelControls.Controls.Add(this.voltageOutPorts, 0, 2);
            this.tableLayoutPanelControls.Controls.Add(this.extContactNames, 0, 3);
            this.helpProviderSoftConfigUI.SetHelpKeyword(this.tableLayoutPanelControls, resources.GetString("tableLayoutPanelControls.HelpKeyword"));
            this.helpProviderSoftConfigUI.SetHelpNavigator(this.tableLayoutPanelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelControls.HelpNavigator"))));
            this.tableLayoutPanelControls.Name = "tableLayoutPanelControls";
            this.helpProviderSoftConfigUI.SetShowHelp(this.tableLayoutPanelControls, ((bool)(resources.GetObject("tableLayoutPanelControls.ShowHelp"))));
            // 
            // voltageOutPorts
            // 
            this.voltageOutPorts.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.voltageOutPorts, "voltageOutPorts");
            this.helpProviderSoftConfigUI.SetHelpKeyword(this.voltageOutPorts, resources.GetString("voltageOutPorts.HelpKeyword"));
            this.helpProviderSoftConfigUI.SetHelpNavigator(this.voltageOutPorts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("voltageOutPorts.HelpNavigator"))));
            this.voltageOutPorts.Name = "voltageOutPorts";
            this.helpProviderSoftConfigUI.SetShowHelp(this.voltageOutPorts, ((bool)(resources.GetObject("voltageOutPorts.ShowHelp"))));
            // 
            // extContactNames
            // 
            this.extContactNames.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.extContactNames, "extContactNames");
            this.helpProviderSoftConfigUI.SetHelpKeyword(this.extContactNames, resources.GetString("extContactNames.HelpKeyword"));
            this.helpProviderSoftConfigUI.SetHelpNavigator(this.extContactNames, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("extContactNames.HelpNavigator"))));
            this.extContactNames.Name = "extContactNames";
            this.helpProviderSoftConfigUI.SetShowHelp(this.extContactNames, ((bool)(resources.GetObject("extContactNames.ShowHelp"))));
            // 
            // ultraPanelSoftConfig
            // 
            this.ultraPanelSoftConfig.AutoScroll = true;
            this.ultraPanelSoftConfig.AutoScrollMinSize = new System.Drawing.Size(361, 543);
            // 
            // ultraPanelSoftConfig.ClientArea
            // 
            this.ultraPanelSoftConfig.ClientArea.Controls.Add(this.tableLayoutPanelControls);
            resources.ApplyResources(this.ultraPanelSoftConfig, "ultraPanelSoftConfig");
            this.helpProviderSoftConfigUI.SetHelpKeyword(this.ultraPanelSoftConfig, resources.GetString("ultraPanelSoftConfig.HelpKeyword"));
            this.helpProviderSoftConfigUI.SetHelpNavigator(this.ultraPanelSoftConfig, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPanelSoftConfig.HelpNavigator"))));
            this.ultraPanelSoftConfig.Name = "ultraPanelSoftConfig";
            this.helpProviderSoftConfigUI.SetShowHelp(this.ultraPanelSoftConfig, ((bool)(resources.GetObject("ultraPanelSoftConfig.ShowHelp"))));
            // 
            // SoftConfigUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanelSoftConfig);
            this.helpProviderSoftConfigUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderSoftConfigUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "SoftConfigUI";
            this.helpProviderSoftConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.externalContactsRestoration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutSourceSelection)).EndInit();
            this.tableLayoutPanelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.voltageOutPorts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extContactNames)).EndInit();
            this.ultraPanelSoftConfig.ClientArea.ResumeLayout(false);
            this.ultraPanelSoftConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
