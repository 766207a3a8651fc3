using System;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
#region Using directives
using Agilent.DriverBase.DriverLibrary;


#endregion Using directives

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    // ***************************************************************************
    /// <summary>
    /// Business object for the wellplates installed in the sampler.
    /// </summary>
    // ***************************************************************************
    public class InstalledWellplatesBO
    {
        // members                                                                                                 
        private InstalledWellplates m_wellplates;
        /// <summary>
        /// The defaults are built once, in the constructor, and are used as the template for resets
        /// and clones.
        /// </summary>
        private InstalledWellplates m_defaultWellplates;

        private readonly SamplerConfig m_config;

        private IWellPlateService m_wellPlateService;

        // ***************************************************************************
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        // ***************************************************************************
        public InstalledWellplatesBO(SamplerConfig configBO)
        {
            m_config = configBO;

            // The order matters: InitializeCurrent builds m_wellplates from m_defaultWellplates,
            // so the defaults have to exist first.
            InitializeInfrastructure();
            InitializeCurrent();
        }

        // ***************************************************************************
        /// <summary>
        /// Clone current wellplates.
        /// </summary>
        /// <returns>Returns a new cloned InstalledWellplates object.</returns>
        // ***************************************************************************
        public InstalledWellplates CloneCurrentWellplates()
        {
            // The clone holds a copy of the current data, so changing it leaves m_wellplates
            // unchanged until it is copied back.
            InstalledWellplates wellplates = new InstalledWellplates(m_config, m_defaultWellplates);
            wellplates.CopyFrom(m_wellplates);
            wellplates.SetupUnits();
            return wellplates;
        }

        // ***************************************************************************
        /// <summary>
        /// Gets the wellplates object.
        /// </summary>
        /// <value>The wellplates object.</value>
        // ***************************************************************************
        public InstalledWellplates Wellplates
        {
            get { return m_wellplates; }
        }

        /// <summary>
        /// Gets the configuration
        /// </summary>
        /// <value>The sampler configuration.</value>
        public SamplerConfig Config
        {
            get { return m_config; }
        }

        private IWellPlateService WellPlateService
        {
            get
            {
                // The service is looked up on first use and cached. If the provider has none,
                // every access throws, and the next access tries the lookup again.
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

        // ***************************************************************************
        /// <summary>
        /// Check for errors between resource IDs and well plate types.
        /// </summary>
        /// <param name="wellplates">InstalledWellplates object to be checked.
        /// </param> 
        /// <returns>Value indicating consistence.</returns>
        // ***************************************************************************
        public bool AreInstalledWellplatesConsistent(InstalledWellplates wellplates)
        {
            //
            // check well plate ids for known type
            //

            // 1. use always up to date list
            this.WellPlateService.CheckForWellplateDataChange();

            // 2. check
            bool bIsOk = true;

            // Every slot's errors are reset on each call, so errors from an earlier check are
            // cleared once a slot is empty or its ID is known. An empty slot is never an error.
            foreach (WellplateSlot current in wellplates.Slots)
            {
                if (!current.WellplateInstalled)
                {
                    // no wellplate, no error
                    current.ClearErrors();
                    continue;
                }

                if (this.WellPlateService.WellPlateTypes.Find(current.Wellplate.WellplateID) != null)
                {
                    // well plate id exist in catalog, no error
                    current.ClearErrors();
                    continue;
                }

                // error setup, error below in general message
                ((IDataErrorInfoSet)current.Wellplate).SetDataPropertyError("WellplateID",
                    string.Format("@@Unknown wellplate ID '{0}'", current.Wellplate.WellplateID));
                // The loop keeps going after a failure, so every unknown ID is marked and not only
                // the first.
                bIsOk = false;
            }
            return bIsOk;
        }

        // ***************************************************************************
        /// <summary>
        /// Sets all values to default values.
        /// </summary>
        // ***************************************************************************
        public void SetDefaults()
        {
            m_wellplates.CopyFrom(m_defaultWellplates);
        }

        /// <summary>
        /// Create default data
        /// </summary>
        protected virtual void InitializeInfrastructure()
        {
            m_defaultWellplates = new InstalledWellplates(Config);
            m_defaultWellplates.SetupUnits();
        }

        // ***************************************************************************
        /// <summary>
        /// Create initial data
        /// </summary>
        // ***************************************************************************
        protected virtual void InitializeCurrent()
        {
            // Defaults are copied into the new object before the units are set up, matching the
            // order used in CloneCurrentWellplates.
            m_wellplates = new InstalledWellplates(Config, m_defaultWellplates);
            SetDefaults();
            m_wellplates.SetupUnits();

        }

    }
}
