/*
 * Keeps the sampler's installed-wellplate setup as two InstalledWellplates objects: a defaults
 * object built once from the configuration, and a current object reset from those defaults. The
 * constructor builds the defaults first because the current object is created with a reference to
 * them and filled from them by SetDefaults. The wellplate service is fetched from the
 * configuration's service provider on first use and reused after that. Validation checks each
 * installed slot's wellplate ID against that service's list of known types and sets or clears an
 * error on every slot.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public class InstalledWellplatesBO
    {
        private InstalledWellplates m_wellplates;
        private InstalledWellplates m_defaultWellplates;

        private readonly SamplerConfig m_config;
        private IWellPlateService m_wellPlateService;

        public InstalledWellplatesBO(SamplerConfig configBO)
        {
            m_config = configBO;
            InitializeInfrastructure();
            InitializeCurrent();
        }

        /// <summary>
        /// Builds a new object with the defaults reference and fills it through CopyFrom, so the
        /// caller gets a separate InstalledWellplates object rather than m_wellplates itself.
        /// SetupUnits runs after the copy, as in InitializeCurrent.
        /// </summary>
        public InstalledWellplates CloneCurrentWellplates()
        {
            InstalledWellplates cloneInstalledWellplates = new InstalledWellplates(m_config, m_defaultWellplates);
            cloneInstalledWellplates.CopyFrom(m_wellplates);
            cloneInstalledWellplates.SetupUnits();
            return cloneInstalledWellplates;
        }

        /// <summary>
        /// Exposes Wellplates.
        /// </summary>
        public InstalledWellplates Wellplates
        {
            get { return m_wellplates; }
        }

        public SamplerConfig Config
        {
            get { return m_config; }
        }

        /// <summary>
        /// The lookup result is stored only when it is not null, so a missing service throws on
        /// this access and is looked up again on the next one.
        /// </summary>
        private IWellPlateService WellPlateService
        {
            get
            {
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = (IWellPlateService)Config.ServiceProvider.GetService(typeof(IWellPlateService));

                    if (m_wellPlateService == null)
                    {
                        throw new Exception("IWellPlateService is missing"); 
                    }
                }

                return m_wellPlateService;
            }
        }

        /// <summary>
        /// Asks the service to check for changed wellplate data before any ID lookup. The loop does
        /// not stop at the first failure, so every slot gets its error state updated. For example,
        /// with three slots that are empty, known and unknown, the first two are cleared, the third
        /// gets a WellplateID error, and the method returns false. If there are no slots, it
        /// returns true.
        /// </summary>
        public bool AreInstalledWellplatesConsistent(InstalledWellplates wellplates)
        {
            WellPlateService.CheckForWellplateDataChange();

            bool valid = true;
            foreach (WellplateSlot wellplateSlot in wellplates.Slots)
            {
                if (!wellplateSlot.WellplateInstalled)
                {
                    wellplateSlot.ClearErrors();
                }
                else if (WellPlateService.WellPlateTypes.Find(wellplateSlot.Wellplate.WellplateID) == null)
                {
                    wellplateSlot.Wellplate.SetDataPropertyError("WellplateID", string.Format("@@Unknown wellplate ID '{0}'", wellplateSlot.Wellplate.WellplateID));
                    valid = false;
                }
                else
                {
                    wellplateSlot.ClearErrors();
                }

            }

            return valid;
        }

        public void SetDefaults()
        {
            // Overwrites the current wellplates with the defaults that InitializeInfrastructure
            // built.
            m_wellplates.CopyFrom(m_defaultWellplates);
        }

        protected virtual void InitializeInfrastructure()
        {
            m_defaultWellplates = new InstalledWellplates(Config);

            // Setup Property units
            m_defaultWellplates.SetupUnits();
        }

        protected virtual void InitializeCurrent()
        {
            // m_defaultWellplates must already exist here, which is why the constructor calls
            // InitializeInfrastructure first.
            m_wellplates = new InstalledWellplates(Config, m_defaultWellplates);
            
            // Initial Configuration: set to defaults
            SetDefaults();

            // Setup Property units
            m_wellplates.SetupUnits();
        }
    }
}
