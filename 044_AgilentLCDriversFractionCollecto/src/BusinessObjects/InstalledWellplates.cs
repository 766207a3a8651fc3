using System;

using Agilent.LCDrivers.FractionCollector.Serializer;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// This class describes the actual state of the wellplates in a fraction collector
    /// </summary>
    public sealed class InstalledWellplates : InstalledWellplatesPart, IInstalledWellplates
    {
        /// <summary>
        /// ctor
        /// </summary>       
        public InstalledWellplates(FractionCollectorConfig configuration)
            : base(null)
        {
            // set up reference to configuration !!without copying!! default values !!
            m_configuration = (FractionCollectorConfig)configuration.CreateDeepCloneWithoutDefault();
            // The slot list is built from the configuration here and rebuilt by UpdateConfiguration.
            RegisterNestedObjectList(m_slots);
            Update();
        }

        /// <summary>
        /// ctor
        /// </summary>  
        public InstalledWellplates(FractionCollectorConfig configuration, InstalledWellplates defaultData)
            : base(null, defaultData)
        {
            // set up reference to configuration !!without copying!! default values !!
            m_configuration = (FractionCollectorConfig)configuration.CreateDeepCloneWithoutDefault();
            // No slots are built here; they come from the copied defaults or UpdateConfiguration.
            RegisterNestedObjectList(m_slots);
        }

        /// <summary>
        /// the number of slots. whcih coressponds to the number of wellplate types in the config object
        /// wed refer to physical wellplate postions assuming that each wellplate occupies the full corresponding 
        /// slot
        /// There is no extra notification in case of change, because this may only happen at construction time
        /// </summary>
        public int NumSlots
        {
            // Ranges from 0 to 4, one slot for each tray position the configuration marks as
            // specified.
            get { return m_slots.Count; }
        }

        IReadOnlyBindingList<IWellplateSlot> IInstalledWellplates.Slots
        {
            get { return m_slots; }
        }

        public BindingList<WellplateSlot> Slots
        {
            get { return m_slots.InnerList; }
        }

        /// <summary>
        /// takes over the given configuration and rebuilds the list of slots
        /// </summary>       
        /// <param name="config"></param>
        public void UpdateConfiguration(IFractionCollectorConfiguration config)
        {
            // assigning the new configuration
            m_configuration.CopyFrom(config);

            // updating the list of slots
            Update();
        }

        #region implementation of InstalledWellplates
        protected override object CreateSerializerObject()
        {
            // InstalledWellplates shall not be serialized!
            throw new NotSupportedException();
        }

        /// <summary>
        /// Factory for ListHelper; type and index are not used, and each new slot gets a fresh
        /// empty slot as its default data.
        /// </summary>
        WellplateSlot CreateSlot(Type type, int index)
        {
            return new WellplateSlot(this, new WellplateSlot(this));
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            InstalledWellplates cfg = (InstalledWellplates)src;
            // Brings this slot list to the same length and content as the source list.
            ListHelper.CopyFrom<WellplateSlot>(Slots, cfg.Slots, CreateSlot);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // InstalledWellplates shall not be serialized!
            throw new NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // InstalledWellplates shall not be serialized!
            throw new NotSupportedException();
        }
        #endregion


        #region still managed/nested properties

        /// <summary>
        /// access to the current configuration
        /// </summary>
        public FractionCollectorConfig Configuration
        {
            get { return m_configuration; }
        }

        IFractionCollectorConfiguration IInstalledWellplates.Configuration
        {
            get { return Configuration; }
        }

        /// <summary>
        /// Access to the default values. Will return null, if no default values
        /// are instantiated yet.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new InstalledWellplates Default
        {
            get { return (InstalledWellplates)base.Default; }
        }

        IInstalledWellplates IInstalledWellplates.Default
        {
            get { return Default; }
        }
        #endregion

        #region implemetation/private
        void Update()
        {
            // based on istallation flags within config creating the corresponding number
            // of Slots in right order
            int ix = 0;
            // Clearing first means slot order and count depend only on the current configuration.
            m_slots.Clear();

            // check, whether FL is installed
            if (m_configuration.TrayConfig.FrontLeftInstalledSpecified == true)
            {
                // wellplate #1 occupies front left position, it is partiucularly not installed
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
                // assign plate type, if installed
                if (m_configuration.TrayConfig.FrontLeftInstalled == true)
                {
                    // ix points to the slot just added, because it moves on only when a slot is
                    // added.
                    m_slots[ix].WellplateInstalled = true;
                    // Every installed plate gets the same single PlateType from the tray
                    // configuration.
                    m_slots[ix].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
                ++ix;
            }

            // check, whether BL is installed
            if (m_configuration.TrayConfig.BackLeftInstalledSpecified == true)
            {
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
                if (m_configuration.TrayConfig.BackLeftInstalled == true)
                {
                    m_slots[ix].WellplateInstalled = true;
                    m_slots[ix].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
                ++ix;
            }

            // check, whether FR is installed
            if (m_configuration.TrayConfig.FrontRightInstalledSpecified == true)
            {
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
                if (m_configuration.TrayConfig.FrontRightInstalled == true)
                {
                    m_slots[ix].WellplateInstalled = true;
                    m_slots[ix].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
                ++ix;
            }

            // check, whether BR is installed
            if (m_configuration.TrayConfig.BackRightInstalledSpecified == true)
            {
                // ix is not advanced here, because this is the last position.
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
                if (m_configuration.TrayConfig.BackRightInstalled == true)
                {
                    m_slots[ix].WellplateInstalled = true;
                    m_slots[ix].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
            }
        }
        #endregion

        #region managed properties
        private readonly FractionCollectorConfig m_configuration;
        readonly BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot> m_slots
            = new BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot>();
        #endregion
    }
}
