using System;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Business Object holding LC installed wellplate tray information in private
    /// The installed wellplates are initialized with default values from IWellPlateService , 
    /// which initializes from settings of ComAlgorithmConfiguration.ini or from FCMOC if no entry in .ini
    /// </summary>
    public class InstalledWellplatesBO
    {
        private InstalledWellplates m_wellplates;        
        private InstalledWellplates m_defaultWellplates;
        private readonly FractionCollectorConfig m_config;
        private IWellPlateService m_wellPlateService;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="config">
        /// Config of system - The object is (deep) cloned and not accessed
        /// externally afterwards. This class belongs to the FractionCollector class
        /// which is implicitly called (or instantiated) by FriendServiceProvider. 
        /// Accessing the config via fixed property
        /// late during class construction can lead to inconsistencies due to late initialization.
        /// </param>
        public InstalledWellplatesBO(FractionCollectorConfig config)
        {
            // The config is deep cloned without its defaults before anything else runs, and every
            // later step reads Config, which returns this clone, so changes made to the caller's
            // config afterwards are not seen here.
            m_config = (FractionCollectorConfig) config.CreateDeepCloneWithoutDefault();
            // Must run before InitializeCurrent, since the current wellplates are built from and
            // filled with the defaults made here.
            InitializeInfrastructure();
            InitializeCurrent();
        }


        /// <summary>
        /// WellplateSlots are cloned to avoid accidental modifications of
        /// the originals from outside.
        /// </summary>
        public InstalledWellplates CloneCurrentWellplates()
        {
            // The clone gets the same config and defaults as the current set; its data is then
            // copied over and its units set up, so changing the clone leaves the current
            // wellplates untouched.
            InstalledWellplates clone = new InstalledWellplates(m_config, m_defaultWellplates);
            clone.CopyFrom(m_wellplates);
            clone.SetupUnits();
            return clone;
        }

        /// <summary>
        /// This property is used to get the Installed Wellplates.
        /// </summary>
        /// <remarks>
        /// Do not use any reflection based serialization on this
        /// </remarks>
        public InstalledWellplates Wellplates
        {
            // Returns the live instance, not a copy; callers that must not change it should use
            // CloneCurrentWellplates.
            get { return m_wellplates; }
        }

        /// <summary>
        /// Only needed for WellPlateService for now. 
        /// </summary>
        public FractionCollectorConfig Config
        {
            get { return m_config; }
        }

        /// <summary>
        /// Returns whether all wellplates given are contained in 
        /// WellPlateService (after updating WellPlateService)
        /// Function can be expensive since the the reloading 
        /// of XML files may take place
        /// </summary>
        /// <remarks>
        /// This should only check the wellplates instead of complete InstalledWellplates
        /// since it checks for consistency with WellPlateService types but in read standby
        /// a slot having installed==false can denote a type that is not installed at all
        /// hence we want to avoid occurrence of an error then
        /// </remarks>
        /// <param name="wellplates"></param>
        public bool AreInstalledWellplatesConsistent(InstalledWellplates wellplates)
        {
            // Refreshes the service's plate data first so the lookups below see the latest types;
            // this may reload XML files.
            WellPlateService.CheckForWellplateDataChange();
            // Check if the wellplateIDs are known by the WellPlateService
            bool ret = true;
            // if !Installed then the wellplate ID may as well be "" (empty) during
            // read standby or when fraccollector has not taken out wellplates from
            // USBKey at all. 
            foreach (WellplateSlot slot in wellplates.Slots)
            {
                // Slots without a plate are never flagged, because their ID may be empty or name a
                // type that is not installed at all.
                if (!slot.WellplateInstalled)
                {
                    // Errors left from an earlier check are cleared, so a slot that is now valid
                    // or empty no longer shows an old error.
                    slot.ClearErrors();
                    continue;
                }
                if (WellPlateService.WellPlateTypes.Find(slot.Wellplate.WellplateID) != null)
                {
                    slot.ClearErrors();
                    continue;
                }
                // Error - wellplate id not found in WellPlateService
                ((IDataErrorInfoSet) slot.Wellplate).SetDataPropertyError("WellplateID", string.Format("@@Unknown wellplate ID '{0}'", slot.Wellplate.WellplateID));
                ret = false;
            }
            // True when no slot was marked; an empty slot list also gives true.
            return ret;
        }

        #region NotUsedPermanently

        /// <summary>
        /// This method function will pull down InstalledWellplates and assign them to
        /// Wellplates.
        /// </summary>
        public void SetDefaults()
        {
            // Overwrites the current wellplates with the defaults; units are not set up again
            // here.
            m_wellplates.CopyFrom(m_defaultWellplates);
        }
        #endregion NotUsedPermanently

        /// <summary>
        /// This member is called to initialze all business objects used by this BO.
        /// </summary>
        protected virtual void InitializeInfrastructure()
        {
            m_defaultWellplates = new InstalledWellplates(Config);            
            m_defaultWellplates.SetupUnits();
        }

        /// <summary>
        /// This method is used to initialize current business objects used by this BO.
        /// </summary>
        protected virtual void InitializeCurrent()
        {
            m_wellplates = new InstalledWellplates(Config, m_defaultWellplates);
            SetDefaults();        
            // Needed after copying the defaults, as SetDefaults alone does not apply stored units.
            m_wellplates.SetupUnits(); // apply stored units to current units
        }


        private IWellPlateService WellPlateService
        {
            get
            {
                // The service is looked up lazily on first use and then kept for later calls.
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = (IWellPlateService)Config.ServiceProvider.GetService(typeof(IWellPlateService));
                    if (m_wellPlateService == null)
                    {
                        // The service is required for consistency checks, so a provider without it
                        // fails here instead of with a null reference later.
                        throw new Exception("IWellPlateService is missing");
                    }
                }
                return m_wellPlateService;
            }
        }
    } // class
} // namespace
