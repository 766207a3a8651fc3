/*
 * Keeps an editable set of installed wellplates for a fraction collector configuration, next to a
 * default set built from the same config. The constructor stores the result of
 * CreateDeepCloneWithoutDefault, then builds the defaults and then the current set. That order is
 * required because the current set is created with the defaults and filled from them. The
 * consistency check resolves the well plate service from the stored config's service provider and
 * checks every installed slot's wellplate ID against the known types.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{

    /// <summary>
    /// This is the business object for the InstalledWellplates configuration.
    /// Is associated with the FractionCollectorConfig
    /// </summary>
    public class InstalledWellplatesBO
    {
        #region Lifecycle and Operations
        public InstalledWellplatesBO(FractionCollectorConfig config)
        {
            m_config = (FractionCollectorConfig)config.CreateDeepCloneWithoutDefault();
            // Must run before InitializeCurrent, which reads m_defaultWellplates. Both are virtual
            // and called from the constructor, so any override runs before a derived constructor
            // body.
            InitializeInfrastructure();
            InitializeCurrent();
        }

        public InstalledWellplates CloneCurrentWellplates()
        {
            // Returns a new InstalledWellplates rather than m_wellplates, created with the same
            // config and defaults, filled from the current set and with units set up again.
            var iw = new InstalledWellplates(m_config, m_defaultWellplates);
            iw.CopyFrom(m_wellplates);
            iw.SetupUnits();
            return iw;
        }


        #endregion Lifecycle and Operations

        #region Properties

        public InstalledWellplates Wellplates
        {
            get { return m_wellplates; }
        }

        public FractionCollectorConfig Config
        {
            get { return m_config; }
        } 
        #endregion Properties

        #region Services and Validation
        private IWellPlateService WellPlateService
        {
            get
            {
                // The service is looked up once and then cached. A missing service throws on first
                // use, not during construction.
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = (IWellPlateService) Config.ServiceProvider.GetService(typeof(IWellPlateService));
                    if (m_wellPlateService == null)
                    {
                        throw new Exception(@"IWellPlateService is missing");
                    }
                }

                return m_wellPlateService;
            }
        }

        /// <summary>
        /// Checks the according to the known WellplateTypes and marks the errors if someone is not known
        /// </summary>
        /// <returns>Returns false if someone is unknown</returns>
        public bool AreInstalledWellplatesConsistent(InstalledWellplates wellplates)
        {
            // Service data is refreshed before the lookups, so the check uses current wellplate
            // types.
            WellPlateService.CheckForWellplateDataChange();
            bool retValue = true;
            foreach (WellplateSlot ws in wellplates.Slots)
            {
                // Empty slots only lose old errors and never make the result false.
                if (!ws.WellplateInstalled)
                {
                    ws.ClearErrors();
                    continue;
                }

                // An unknown ID flags the WellplateID property and sets the result to false, but
                // the loop goes on so every slot is marked. Example: with slots empty, known and
                // unknown, the result is false, only the third slot is flagged and the other two
                // are cleared.
                if(WellPlateService.WellPlateTypes.Find(ws.Wellplate.WellplateID) == null)
                {
                    ws.Wellplate.SetDataPropertyError("WellplateID",
                                                 string.Format(@"@@Unknown wellplate ID '{0}'", ws.Wellplate.WellplateID));
                    retValue = false;
                }
                else
                {
                    ws.ClearErrors();
                }
            }

            return retValue;
        }

        #endregion Services and Validation

        #region Initialization
        public void SetDefaults()
        {
            // Sets the current set back to the defaults.
            m_wellplates.CopyFrom(m_defaultWellplates);
        }

        protected virtual void InitializeInfrastructure()
        {
            m_defaultWellplates = new InstalledWellplates(Config);
            m_defaultWellplates.SetupUnits();
        }

        protected virtual void InitializeCurrent()
        {
            m_wellplates = new InstalledWellplates(Config, m_defaultWellplates);
            SetDefaults();
            // Units are set up after the copy from the defaults.
            m_wellplates.SetupUnits();
        }
        #endregion Initialization

        #region Attributes
        private InstalledWellplates m_wellplates;
        private InstalledWellplates m_defaultWellplates;
        private readonly FractionCollectorConfig m_config = null;
        private IWellPlateService m_wellPlateService = null;
        #endregion Attributes
    }
}
