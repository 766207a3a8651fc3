/*
 * Builds the list of wellplate slots of a fraction collector from its tray configuration, exposing
 * it both as a binding list and as a read-only interface view. Update rebuilds the list from
 * scratch, adding one slot per tray position whose Installed flag is specified and filling in the
 * plate type where a plate is installed. It runs at construction and after each
 * UpdateConfiguration. Copying between instances goes through OnCopyFrom, while the serializer
 * methods throw NotSupportedException, so this object has no serialized form.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class InstalledWellplates : InstalledWellplatesPart, IInstalledWellplates
    {
        private readonly FractionCollectorConfig m_configuration;

        private readonly BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot> m_slots
            = new BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot>();

        public InstalledWellplates(FractionCollectorConfig configuration)
            : base(null)
        {
            // Stores the result of CreateDeepCloneWithoutDefault rather than the passed object;
            // because the field is readonly, UpdateConfiguration later copies into this stored
            // instance.
            m_configuration = (FractionCollectorConfig) configuration.CreateDeepCloneWithoutDefault();
            // The slot list is registered before Update fills it for the first time.
            RegisterNestedObjectList(m_slots);
            Update();
        }

        public InstalledWellplates(FractionCollectorConfig configuration, InstalledWellplates defaultData)
            : base(null, defaultData)
        {
            m_configuration = (FractionCollectorConfig) configuration.CreateDeepCloneWithoutDefault();
            RegisterNestedObjectList(m_slots);
            Update();
        }

        public int NumSlots
        {
            get { return m_slots.Count; }
        }

        IReadOnlyBindingList<IWellplateSlot> IInstalledWellplates.Slots
        {
            get { return m_slots; }
        }

        public BindingList<WellplateSlot> Slots
        {
            // Returns the same list as the interface Slots view, through InnerList, so changes
            // made here show up there.
            get { return m_slots.InnerList; }
        }

        /// <summary>
        /// Order matters: the stored configuration is refreshed first, then Update rebuilds every
        /// slot from it, discarding any slot state set since the last rebuild.
        /// </summary>
        public void UpdateConfiguration(IFractionCollectorConfiguration config)
        {
            m_configuration.CopyFrom(config);
            Update();
        }

        #region IBusinessObject implementation and support

        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        #endregion  // IBusinessObject implementation and support

        #region BusinessObjectPart overrides

        /// <summary>
        /// Factory for ListHelper.CopyFrom. Type and index are ignored, and each new slot gets a
        /// fresh WellplateSlot as its second argument, as in Update.
        /// </summary>
        private WellplateSlot CreateSlot(Type type, int index)
        {
            return new WellplateSlot(this, new WellplateSlot(this));
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            InstalledWellplates isrc = (InstalledWellplates) src;
            ListHelper.CopyFrom(Slots, isrc.Slots, CreateSlot);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        #endregion  // BusinessObjectPart overrides

        public FractionCollectorConfig Configuration { get { return m_configuration; } }

        IFractionCollectorConfiguration IInstalledWellplates.Configuration { get { return Configuration; } }

        /// <summary>
        /// Hides the base Default to return it cast to InstalledWellplates; the cast throws if the
        /// base default is of another type.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new InstalledWellplates Default { get { return (InstalledWellplates)base.Default; } }

        IInstalledWellplates IInstalledWellplates.Default { get { return Default; } }

        #region Private support stuff

        private void Update()
        {
            int i = 0;

            // Clearing first makes Update a full rebuild, so NumSlots ends between zero and four.
            m_slots.Clear();
            // i is the index of the slot just added, so m_slots[i] works even when earlier
            // positions were skipped. Example: if only back-left and front-right are specified and
            // front-right is installed, there are two slots, and slot 1 gets WellplateInstalled
            // and the PlateType.
            if (m_configuration.TrayConfig.FrontLeftInstalledSpecified)
            {
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));

                if (m_configuration.TrayConfig.FrontLeftInstalled)
                {
                    m_slots[i].WellplateInstalled = true;
                    // Every installed position receives the same TrayConfig.PlateType.
                    m_slots[i].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
                i++;
            }
            if (m_configuration.TrayConfig.BackLeftInstalledSpecified)
            {
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
                if (m_configuration.TrayConfig.BackLeftInstalled)
                {
                    m_slots[i].WellplateInstalled = true;
                    m_slots[i].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
                i++;
            }
            if (m_configuration.TrayConfig.FrontRightInstalledSpecified)
            {
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
                if (m_configuration.TrayConfig.FrontRightInstalled)
                {
                    m_slots[i].WellplateInstalled = true;
                    m_slots[i].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
                i++;
            }
            // Last position, so i is not advanced after it.
            if (m_configuration.TrayConfig.BackRightInstalledSpecified)
            {
                m_slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
                if (m_configuration.TrayConfig.BackRightInstalled)
                {
                    m_slots[i].WellplateInstalled = true;
                    m_slots[i].Wellplate.WellplateID = m_configuration.TrayConfig.PlateType;
                }
            }
        }

        #endregion  // Private support stuff
    }
}
