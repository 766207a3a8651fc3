using System;
using System.Threading;
using Agilent.ChemStation.AuthorizationService;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.LogicalInstrument.Contract;
using Agilent.ChemStation.Util.BspProxyLib;
using static Agilent.ChemStation.Util.BspProxyLib.BspTypes;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.VersionInfo;
using Microsoft.Practices.ServiceLocation;
using Agilent.ClientServices.Authorization;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Class derived from ChemDataAccessor which offers some handy all around constants and properties
    /// for the RCNetAdapter. 
    /// The downside for this type is that ChemDataAccessor is tightly coupled to instrument number 1, which means this will 
    /// not work correctly in a multi-instrument environment. 
    /// Please check if the functionality you require is not being provided by the RCInstrumentContext class in
    /// the InterfaceWrapper (described in ChemStation Rapid Control i.NET Developer's Manual).
    /// If it is not, please inform ChemStation PM of this so that we can add that functionality in the next ChemStation Version. 
    /// </summary>
    public class InstrumentContext : ChemDataAccessor
    {
        /// <summary>
        /// Multi-Instrument enabled context of an instrument in ChemStation. 
        /// </summary>
        /// <param name="hCP">The hCp.</param>
        public InstrumentContext(int hCP)
            : base(hCP)
        {
        }

        public InstrumentContext(CpProxy CP)
            : base(CP)
        {
        }

        /// <summary>
        /// Event is emitted when either the UserName or the Operational Access Level changes. 
        /// </summary>
        public event AccessRightsChangedHandler OnAccessRightsChanged;


        public event MethodRunningChangedHandler OnMethodRunningChanged;
        public event SequenceRunningChangedHandler OnSequenceRunningChanged;
        public event SequenceViewChangedHandler OnSequenceViewChanged;

        public event ViewMgrLayoutChangedHandler OnViewMgrLayoutChanged;

        /// <summary>
        /// Property provides the Operation Access Level of the User currently logged in. 
        /// </summary>
        /// <remarks>This property may change at runtime because the user can change between 
        /// Operator and Manager level within ChemStation at any time
        /// (menu Instrument/Instrument Management/Login ...). Therefore you should always
        /// request this information when you actually need it. EAccessLevel defines the available
        /// access levels. If you wait for a certain time before requesting this value you 
        /// should trap exceptions just in case. There is no BSP-Event signaling that this
        /// property has changed.
        /// For a sample how to use this property see 
        /// ObveTo.cs/
        /// CObveTo/
        /// Adapter_AfterInitialize()
        /// </remarks>
        public EAccessLevel AccessLevel
        {
            get
            {
                try
                {
                    // When the CP variable bManagerLevelAccess is not defined at all, the level is
                    // reported as manager, the same result as when reading it fails.
                    if(m_CpProxy.CpGetType("bManagerLevelAccess") != CpProxy.CpTypes.CP_NOTYPE)
                    {
                        int iTemp = GetValueInt("bManagerLevelAccess");
                        // Only the value 1 means manager; any other integer, including 0, is
                        // reported as operator.
                        if(iTemp == 1)
                        {
                            return EAccessLevel.eManager;
                        }
                        return EAccessLevel.eOperator;
                    }
                    return EAccessLevel.eManager;
                }
                catch
                {
                    // not known - thus we return highest level - manager access
                    return EAccessLevel.eManager;
                }
            }
        }

        /// <summary>
        /// Returns which ChemStation View (DA, Method, Seq, Rep, Verify or Diag) is currently active. 
        /// </summary>
        /// <remarks>
        /// Use the enum EChemStationViews to react appropiatly to the value returned.
        /// This Interface will support event notification in one of the next releases. 
        /// Please stay tuned for more indormation. Make sure to forward your request about these features 
        /// to your Marketing personal. 
        /// </remarks>
        public EChemStationViews ActiveView
        {
            get
            {
                string strView = GetValueString("ViewName$");
                // Names are compared case-insensitively. Any view name that matches none of the
                // four known names, including an empty or unexpected one, falls through to
                // method-and-run.
                if (string.Compare(strView, ChemStationViewNames.DataAnalysis, true) == 0)
                {
                    return EChemStationViews.eDataAnalysis;
                }
                if (string.Compare(strView, ChemStationViewNames.ReportLayout, true) == 0)
                {
                    return EChemStationViews.eReport;
                }
                if (string.Compare(strView, ChemStationViewNames.Verification, true) == 0)
                {
                    return EChemStationViews.eVerification;
                }
                if (string.Compare(strView, ChemStationViewNames.Diagnosis, true) == 0)
                {
                    return EChemStationViews.eDiagnostics;
                }
                return EChemStationViews.eMethodAndRun;
            }
        }

        ///<summary>
        ///Returns the name of the instrument as Shown in the Window-Title of ChemSation and in the 
        ///Sample Set. 
        ///</summary>
        ///<remarks>
        /// Examples would be "ASCF1" or "HP1100" as delivered by Agilent.
        ///</remarks>
        public string InstrumentName
        {
            get
            {
                return GetValueString("_INSTNAME$");
            }
        }

        /// <summary>
        ///This provides the number (shown in the window-title) the instrument has in ChemStation. 
        /// </summary>
        /// <remarks>
        ///The default will be 1 for any given instrument when it is opened for the first time. 
        ///Please notice that ChemDataAccess always refers to Instrument 1. Therefore you should use 
        ///a RcInstrumentContext from the RCInterfaceWraper which provides Instrument specific access. 
        ///Alternatively you may ask the base class how to handle a ChemDataAccessor object instantiated 
        ///for a specific instrument again(the extra overhead is minimal and only comes into effect at object 
        ///creation).
        ///</remarks>
        public int InstrumentNumber
        {
            get
            {
                return GetValueInt("_INSTRUMENT");
            }
        }

        /// <summary>
        /// This property assists you with how to handle the different products of Agilent.
        /// </summary>
        /// <remarks>
        /// This is useful because the SDK offers a abstraction layer over instruments from the 
        /// Agilent GC UI raw - for each instrument specific code may be added at runtime. 
        /// Please see sample "GCIInspection" for a sample how this looks like in the SDK. Thereon there 
        /// is no chance to add a Agilent code product - even through it works. Thus this component uses
        /// a much simpler but vendor specific solution.
        /// At the time of writing this property is available with any version of ChemStation Rev. B*.02.*.
        /// Newer products as the ALS or the EMR will support an even more enlarged type system in the 
        /// manager reports. 
        /// See also: EInstrumentType, IsCEIinstrument(), IsGCInstrument(), IsLCInstrument()
        /// </remarks>
        public EInstrumentType InstrumentType
        {
            get
            {
                // The order matters because the checks are plain substring tests on the product
                // type. A type containing both "LC" and "GC" is reported as LC, and LC or GC both
                // win over CE.
                if (IsLCInstrument()) { return EInstrumentType.eLC; }
                if (IsGCInstrument()) { return EInstrumentType.eGC; }
                if (IsCEInstrument()) { return EInstrumentType.eCE; }
                return EInstrumentType.eUnknown;
            }
        }

        ///<summary>
        /// Property returning whether this instrument is initialized online or offline (=simulated). 
        ///</summary>
        public bool IsOfflineInstrument
        {
            get{ return GetValueBool("_OFFLINE"); }
        }

        /// <summary>
        /// Provides whether ChemStations sequence is currently active (the sequence table is sent to the instrument). 
        /// Do not mix this property up with the method running - this property does not change only when the SEQUENCE command is
        /// issued via ChemStation command line.
        /// </summary>
        public bool IsSequenceView
        {
            get
            {
                // This reads the same table header, View_TOP/CurrentTask, that SetupBspLinks
                // watches to raise OnSequenceViewChanged. The match against "TOPSEQ" is exact and
                // case-sensitive.
                string value = (string)DopGetTabHdrVal("_Config", 1, "View_TOP", "CurrentTask");
                if (value == "TOPSEQ")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Provides whether spectra are permitted for a given instrument (raw data + peak spectra).
        /// </summary>
        public bool IsSpectraAllowed
        {
            get
            {
                // setup variables with some sensible defaults
                object oSpectra;
                // This default is always overwritten by the conversion below, so it never reaches
                // the caller.
                bool bRetVal = true;

                // check for Spectra allowed
                oSpectra = DopGetTabHdrVal("_Config", 1, "Features", "SpectraAllowed");

                bRetVal = Convert.ToDouble(oSpectra) != 0;

                return bRetVal;
            }
        }

        /// <summary>
        /// When a method has finished a value is sent to the CP/BSP/DOP/AcqIf29330A via the 
        /// method status report.
        /// </summary>
        /// <remarks>
        /// This value is available through this interface as it comes in from the hardware 
        /// through the CP-var: MethEndStatus. This value is new in ChemStation B*.04.02
        /// See ChemStation documentary for possible values. Please be aware that a new ChemStation 
        /// version does *not* always yield all possible values (due to the fact that they are created 
        /// in the instrument firmware. This results in experience values and manual tests for new instrument versions. 
        /// </remarks>
        public int MethodEndStatus
        {
            get
            {
                return GetValueInt("MethEndStatus");
            }
        }

        /// <summary>
        /// Provides infomation as to whether the method is currently running.
        /// </summary>
        public bool MethodRunning
        {
            get { return GetValueBool("_METHODON"); }
        }

        /// <summary>
        /// This property provides the OperatorName of the user currently logged into ChemStation.
        /// </summary>
        /// <remarks>
        /// Please notice that instead of "loggin in and out" ChemStation stores the information
        /// in the registry after a user has logged off - and therefore may members of 
        /// the Microsoft AD-Group "Administrators" could see this property displaying the users
        /// setting.
        /// </remarks>
        public string OperatorName
        {
            get
            {
                // Access CP-Object with handle from SDK
                return GetValueString("_OPERATOR$");
            }
        }

        /// <summary>
        /// Provides whether a sequence is running only to subset of all vials in the current sequence.
        /// </summary>
        /// <remarks>
        /// This is available via BSP-Event _PartialSequenceOn since ChemStation B*.04.01
        /// </remarks>
        public bool PartialSequenceRunning
        {
            get
            {
                bool bVal = false;
                // Older systems may not define _PartialSequenceOn. In that case this reports false
                // rather than failing on the read.
                if(VariableExists("_PartialSequenceOn"))
                {
                    bVal = GetValueBool("_PartialSequenceOn");
                }
                return bVal;
            }
        }

        /// <summary>
        /// Provides type information about the instrument. 
        /// </summary>
        /// <remarks>
        ///Providing not meaningful name for each vendors set of instruments. 
        ///Some example as seen in ChemStation B*.04.01
        ///- GC/MSD
        ///- LC/MSD
        ///- GC
        ///- 1100 SERIES LC/MSD
        /// </remarks>
        public string ProductType
        {
            get
            {
                return GetValueString("_PRODUCTTYPE$");
            }
        }

        /// <summary>
        /// This value is send by the 29330 at the end of a sequence run (cpr-data).
        /// </summary>
        public int SequenceEndStatus
        {
            get
            {
                return GetValueInt("SeqEndStatus");
            }
        }

        /// <summary>
        /// This property provides how a sequence is currently running. 
        /// </summary>
        /// <remarks>
        ///At the time of this release we differ between the three possibilities
        ///no sequence
        ///running acquistion module
        ///data analysis only (in Data Analysis View)
        /// </remarks>
        public ESequenceRunMode SequenceRunMode
        {
            get
            {
                // The result depends on _SEQUENCEON first and then on _SEQMODE. See
                // GetSequenceMode for the mapping.
                return GetSequenceMode();
            }
        }

        /// <summary>
        /// Property returns whether the Sequence is Running or not.
        /// </summary>
        /// <remarks>
        /// This property will only change when a sequence has been send to the instrument. 
        /// </remarks>
        public bool SequenceRunning
        {
            get { return GetValueBool("_SEQUENCEON"); }
        }

        public string ViewMgrLayoutName
        {
            get
            {
                string sLayout;
                // This is the same header that ViewMgrLayoutChanged reads, so the event argument
                // and this property report the same value. Compare it against the
                // STR_ViewMgrLayoutTop constants.
                sLayout = (string)DopGetTabHdrVal("_Config", 1, "View_TOP", "CurrentDisplay");
                return sLayout;
            }
        }

        /// <summary>
        /// Returns the path where the current instrument stores sample preparation data.
        /// </summary>
        public string GetSamplePrepStoragePath()
        {
            return this.GetValueString("_SAMPLEPREPPATH$");
        }

        /// <summary>
        /// Determines from the product type whether this
        /// is CE Instrument or Not.
        /// </summary>
        public bool IsCEInstrument()
        {
            // ToUpper makes the test case-insensitive. A null ProductType throws here rather than
            // returning false.
            return ProductType.ToUpper().Contains("CE");
        }

        /// <summary>
        /// Determines from the product type whether this
        /// is GC Instrument or Not. 
        /// </summary>
        public bool IsGCInstrument()
        {
            // This is a substring test, so a type such as "GC/MSD" counts as GC.
            return ProductType.ToUpper().Contains("GC");
        }

        /// <summary>
        /// Determines from the product type whether this
        /// is LC Instrument or Not. 
        /// </summary>
        public bool IsLCInstrument()
        {
            // Use string containment operator for LC-IR
            return ProductType.ToUpper().Contains("LC");
        }

        /// <summary>
        ///  This method provides the possibillity to simply check whether the user is 
        ///  allowed to perform a given action.
        /// </summary>
        /// <param name="permissions">Permission value in question.</param>
        public bool IsPermitted(EPermissions permissions)
        {
            // Check for BeInvokedRequired to route to correct Thread
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                // The call is marshalled onto the core invoker's thread and re-enters this method
                // there, so the code below only runs on that thread.
                object[] args = { permissions };
                return (bool)AppContext.CoreInvoker.Invoke(new IsPermittedDelegate(IsPermitted), args);
            }

            // This is the code that actually does the work
            bool bRetVal = false;

            // Create inteface
            if (m_AuthService == null)
            {
                // The service is resolved lazily, and only once per instance. SetupBspLinks may
                // already have set it and subscribed, in which case this block is skipped.
                m_AuthService = ServiceLocator.Current.GetInstance<IAuthorizationService>();
                if (m_AuthService != null)
                {
                    // The handler is attached only when the locator returns an instance. If it
                    // returns null, the switch below dereferences the null field.
                    m_AuthService.PermissionsChanged += AuthService_PermissionsChanged;
                }
            }

            // Check for the class of that permission
            switch (permissions)
            {
                case EPermissions.eInstrumentConfigurationEdit:
                    bRetVal = m_AuthService.IsPermitted(Privileges.InstrumentConfigurationEdit);
                    break;
                case EPermissions.eInstrumentSetupEdit:
                    bRetVal = m_AuthService.IsPermitted(Privileges.InstrumentSetupEdit);
                    break;
                case EPermissions.eStartRun:
                    bRetVal = m_AuthService.IsPermitted(Privileges.RunRun);
                    break;
            }

            return bRetVal;
        }


        /// <summary>
        /// Starts the running of a method - simple as that.
        /// </summary>
        public void RunMethod()
        {
            // All three commands go through the shared AppContext instance, not through this
            // instance's CP handle.
            AppContext.getInstance().ExecuteCPCommand("MenuRunMethod", false);
        }

        ///<summary>
        /// Starts the running of a sequence - simple as that.
        ///</summary>
        public void RunSequence()
        {
            AppContext.getInstance().ExecuteCPCommand("MenuRunSequence", false);
        }

        /// <summary>
        /// Stops the running of a method (same as hit stop instrument in the RC-View).
        /// </summary>
        public void StopMethod()
        {
            AppContext.getInstance().ExecuteCPCommand("StopMethod", false);
        }

        /// <summary>
        /// Returns type of Sequence Run going on.
        /// </summary>
        protected ESequenceRunMode GetSequenceMode()
        {
            ESequenceRunMode eRetVal = ESequenceRunMode.eSequenceNoRun;
            // When no sequence is running, _SEQMODE is never read and the mode is no-run.
            if (SequenceRunning)
            {
                long nValLong = GetValueLong("_SEQMODE");
                switch (nValLong)
                {
                    // Mode 0 is ambiguous, so RUN_ACQ decides between acquisition and
                    // analysis-only. For example, _SEQMODE 0 with RUN_ACQ false gives
                    // data-analysis-only.
                    case 0:
                        bool bRunAcq = GetValueBool("RUN_ACQ");
                        if (bRunAcq)
                        {
                            eRetVal = ESequenceRunMode.eAcquisitionActive;
                        }
                        else
                        {
                            eRetVal = ESequenceRunMode.eDataAnalysisOnly;
                        }
                        break;
                    case 1:
                        eRetVal = ESequenceRunMode.eAcquisitionActive;
                        break;
                    default:
                        {
                            // Negative modes keep the no-run default even though a sequence is
                            // running.
                            if (nValLong >= 2)
                            {
                                eRetVal = ESequenceRunMode.eDataAnalysisOnly;
                            }
                            break;
                        }
                }
            }
            return eRetVal;
        }

        /// <summary>
        /// Sets up the links between Events that should be surveilled
        /// and the methods of the class that should be called.
        /// </summary>
        protected override void SetupBspLinks()
        {
            // Get HPCore Singleton
            var h = HpCore.getInstance();
            RegLib rl = new RegLib(h.hRegLibId);

            // Setup link to sequence view state (via ChemStation BSP)
            BspLink link;
            // Each link is set up in its own try block, so a failure in one does not stop the
            // others from being registered.
            try
            {
                // Every level of the _Config/1/View_TOP/CurrentTask path is checked with Exists.
                // If any part is missing, no sequence-view link is made and OnSequenceViewChanged
                // never fires.
                Reg r = rl.reg("_Config");
                if (r.Exists)
                {
                    Obj o = r.obj(1);
                    if (o.Exists)
                    {
                        Tab t = o.tab("View_TOP");
                        if (t.Exists)
                        {
                            TabHdr hdr = t.hdr("CurrentTask");
                            if (hdr.Exists)
                            {
                                link = new BspLink(hdr.BspSubject);
                                link.MySubjectChanged += SequenceViewChanged;
                                m_BspProxy.AddLink(link);
                            }
                        }
                    }
                }
            }
            catch
            {
                // nothing as this is the fallback case.
            }

            // setup link to view manager layout
            try
            {
                Reg r = rl.reg("_Config");
                if (r.Exists)
                {
                    Obj o = r.obj(1);
                    if (o.Exists)
                    {
                        Tab t = o.tab("View_TOP");
                        if (t.Exists)
                        {
                            TabHdr hdr = t.hdr("CurrentDisplay");
                            if (hdr.Exists)
                            {
                                link = new BspLink(hdr.BspSubject);
                                link.MySubjectChanged += ViewMgrLayoutChanged;
                                m_BspProxy.AddLink(link);
                            }
                        }
                    }
                }
            }
            catch
            {
                // nothing as this is the fallback case.
            }

            // Setup link to _SEQUENCEON-Event
            try
            {
                // Setup link to the _SequenceOn variable. Create variable _SequenceOn
                // if it does not already exists. The variable is used by this 
                // adapter to find out if a sequence is currently running or not.
                if (m_CpProxy.CpGetType("_SEQUENCEON") ==
                    CpProxy.CpTypes.CP_NOTYPE)
                {
                    // Create new variable(new global variables defaults in ChemStation)
                    m_CpProxy.SetVarNumber("_SEQUENCEON", 0);
                }

                // Setup the variable that is used to find out if a sequence is currently running or not.
                Subject subject = new Subject();
                subject.cpvar("_SEQUENCEON");
                BspLink myLink = new BspLink(subject);

                // Setup the delegate for that variable(Create a link between the delegate and the changed Event).
                myLink.MySubjectChanged += SequenceRunningChanged;

                // Attach the BSP-Mgr to the BSP-Link
                m_BspProxy.AddLink(myLink);
            }
            catch
            {
                // nothing as this is the fallback case.
            }


            // Setup link to _MethodIsRunning-Event
            try
            {
                Subject subject = new Subject();

                // setup subject to _MethodIsRunning variable
                subject.cpvar("_METHODON");

                // setup link between above subject and delegate
                BspLink myLink = new BspLink(subject);
                myLink.MySubjectChanged += MethodRunningChanged;

                // attach BSP-Mgr to Link
                m_BspProxy.AddLink(myLink);
            }
            catch
            {
                // nothing as this is the fallback case.
            }

            // Setup link to bManagerLevelAccess-Event
            try
            {
                // Unlike _SEQUENCEON, this variable is not created when it is absent. Without it,
                // OnAccessRightsChanged is raised only by the authorization service.
                if (m_CpProxy.CpGetType("bManagerLevelAccess") !=
                    CpProxy.CpTypes.CP_NOTYPE)
                {
                    Subject subject = new Subject();

                    // setup subject to bManagerLevelAccess cp-var
                    subject.cpvar("bManagerLevelAccess");

                    // setup link between subject and delegate
                    BspLink myLink = new BspLink(subject);
                    myLink.MySubjectChanged += AccessLevelChanged;

                    // attach BSP-Mgr to Link.
                    m_BspProxy.AddLink(myLink);
                }
            }
            catch
            {
                //nothing as this is fallback case.
            }

            // load Authorization service
            try
            {
                // "as" yields null on a type mismatch. The subscription below then throws and is
                // swallowed, leaving IsPermitted to try resolving the service again later.
                m_AuthService = ServiceLocator.Current.GetService(typeof(IAuthorizationService))
                    as IAuthorizationService;
                m_AuthService.PermissionsChanged += AuthService_PermissionsChanged;
            }
            catch
            {
                // nothing as this is fallback case.
            }
            // Call the base version of this method
            base.SetupBspLinks();
        }

        /// <summary>
        /// Called as a result of ChemStation BSP event.
        /// </summary>
        private void AccessLevelChanged(object obj, BspEventArgs e)
        {
            // Each handler checks for null so that raising an event with no subscribers does not
            // throw.
            if (OnAccessRightsChanged != null)
            {
                OnAccessRightsChanged();
            }
        }

        /// <summary>
        /// Called as a result of Authorization Service Event.
        /// </summary>
        private void AuthService_PermissionsChanged(object sender, EventArgs e)
        {
            if(OnAccessRightsChanged!= null)
            {
                OnAccessRightsChanged();
            }
        }

        /// <summary>
        /// Called as a result of ChemStation BSP event.
        /// </summary>
        private void MethodRunningChanged(object obj, BspEventArgs e)
        {
            if (OnMethodRunningChanged != null)
            {
                OnMethodRunningChanged();
            }
        }

        /// <summary>
        /// Called as a result of ChemStation BSP event.
        /// </summary>
        private void SequenceRunningChanged(object obj, BspEventArgs e)
        {
            if (OnSequenceRunningChanged != null)
            {
                OnSequenceRunningChanged();
            }
        }

        /// <summary>
        /// Called as a result of ChemStation BSP event.
        /// </summary>
        private void SequenceViewChanged(object obj, BspEventArgs e)
        {
            if (OnSequenceViewChanged != null)
            {
                OnSequenceViewChanged();
            }
        }

        /// <summary>
        /// Called as a result of ChemStation BSP event.
        /// </summary>
        private void ViewMgrLayoutChanged(object obj, BspEventArgs e)
        {
            if(OnViewMgrLayoutChanged != null)
            {
                string sCurView;
                // The layout is read only when someone is subscribed, so nothing is read from the
                // table for an event with no listeners.
                sCurView = (string)DopGetTabHdrVal("_Config", 1, "View_TOP", "CurrentDisplay");
                OnViewMgrLayoutChanged(sCurView);
            }
        }

        #region Public constants

        /// <summary>
        /// Say layout name for all instrument and signal view.
        /// </summary>
        public static string STR_ViewMgrLayoutTopAll = "All";

        /// <summary>
        /// Name of instrument view layout.
        /// </summary>
        public static string STR_ViewMgrLayoutTopInstrument = "Instr";

        /// <summary>
        /// Name of signal view layout.
        /// </summary>
        public static string STR_ViewMgrLayoutTopSignal = "Signal";

        #endregion

        #region Public enums

        /// <summary>
        /// Access levels in ChemStation.
        /// </summary>
        public enum EAccessLevel
        {
            /// <summary>
            /// Operator rights.
            /// </summary>
            eOperator,

            /// <summary>
            /// Manager rights.
            /// </summary>
            eManager,

            eUserLevel = eOperator
        }

        /// <summary>
        /// Definition of different device types that are derived from the ProdcutType property, or determined by 
        /// the TallalorRCNetAdapter.
        /// </summary>
        public enum EInstrumentType
        {
            /// <summary>
            /// HPLC Chemscape, 1100, 1200 or MSD...
            /// </summary>
            eLC,

            /// <summary>
            /// HPCE.
            /// </summary>
            eCE,

            /// <summary>
            /// HPGC and Mass-Spectro Detector
            /// </summary>
            eGC,

            /// <summary>
            /// Not available for this version of ChemStation.
            /// </summary>
            eUnknown
        }

        /// <summary>
        /// Defines possible permissions.
        /// </summary>
        public enum EPermissions
        {
            /// <summary>
            /// Edit instrument defaults.
            /// </summary>
            eInstrumentSetupEdit,

            /// <summary>
            /// Edit instrument configuration.
            /// </summary>
            eInstrumentConfigurationEdit,

            /// <summary>
            /// Can start run.
            /// </summary>
            eStartRun
        }

        /// <summary>
        /// Defines sequence states.
        /// </summary>
        public enum ESequenceRunMode
        {
            /// <summary>
            /// No run in progress.
            /// </summary>
            eSequenceNoRun,

            /// <summary>
            /// Run in progress.
            /// </summary>
            eAcquisitionActive,

            /// <summary>
            /// Analysis in progress.
            /// </summary>
            eDataAnalysisOnly
        }

        #endregion

        #region Protected members and events

        /// <summary>
        ///  Authorization Service as provided with ChemStation B*.04.02.
        /// </summary>
        private IAuthorizationService m_AuthService;
        #endregion

        /// <summary>
        /// Used internally to check for the permissions of a user.
        /// Do not use this delegate inside your own ChemStation i.NET Adapter. Use IsPermitted method
        /// instead.
        /// </summary>
        /// <param name="permissions"></param>
        protected delegate bool IsPermittedDelegate(EPermissions permissions);

        #region Public delegates

        /// <summary>
        /// Delegate called when a change in the types of rights (AccesslLevel or Permission) of the user has been performed.
        /// </summary>
        public delegate void AccessRightsChangedHandler();

        /// <summary>
        /// Delegate to notify TallalorRCNetAdapter of a change to the Running Method change.
        /// </summary>
        public delegate void MethodRunningChangedHandler();

        /// <summary>
        /// Delegate to notify TallalorRCNetAdapter of a change to the Running Sequence Change. 
        /// </summary>
        public delegate void SequenceRunningChangedHandler();

        /// <summary>
        /// delegate to notifiy TallalorRCNetAdapter of a change to the Sequence View Change. 
        /// </summary>
        public delegate void SequenceViewChangedHandler();

        /// <summary>
        /// delegate to notifiy TallalorRCNetAdapter of a change to the layout in the View Manager.
        /// </summary>
        /// <param name="layoutName"></param>
        public delegate void ViewMgrLayoutChangedHandler(string layoutName);

        #endregion
    }
}
