/*
 * Models the wellplates installed in a sampler as a small tree of business objects. A root
 * InstalledWellplates holds a bindable list of WellplateSlot objects, and each slot owns one
 * nested InstalledWellplate carrying an identifier and an upside-down flag. Every part keeps a
 * reference to the root, through which it reaches the sampler configuration, and may hold a
 * default counterpart of the same type. Update rebuilds the slot list from the first tray
 * definition it is given, setting installed state, ID and rotation from that tray's removable unit
 * positions. Copying between instances goes through OnCopyFrom; the serializer hooks all throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// base for plate slot and plate content classes
    /// </summary>
    public abstract class InstalledWellplatesPart : BusinessObjectWithUnits, IInstalledWellplatesPart
    {
        /// <summary>
        /// Default counterpart given at construction; null here is what ContainsInfrastructureData
        /// reports as true.
        /// </summary>
        private readonly InstalledWellplatesPart m_default 	= null;
        IInstalledWellplatesPart IInstalledWellplatesPart.Default
        {
            get { return this.Default; }
        }
        public InstalledWellplatesPart Default
        {
            get { return this.m_default; }
        }

        private readonly InstalledWellplates m_root = null;
        IInstalledWellplates IInstalledWellplatesPart.Root
        {
            get { return this.Root; }
        }
        public InstalledWellplates Root
        {
            // The root passes null as its own root, so a null m_root means this object is the root
            // and is cast to InstalledWellplates; only InstalledWellplates may be built with a
            // null root, as the cast would otherwise throw InvalidCastException.
            get { return this.m_root == null ? (InstalledWellplates)this : this.m_root; }
        }

        protected InstalledWellplatesPart(InstalledWellplates root, InstalledWellplatesPart defaultData)
        {
            this.m_root = root;
            this.m_default = defaultData;
        }
        protected InstalledWellplatesPart(InstalledWellplates root)
        {
            this.m_root = root;
            this.m_default = null;
        }

        /// <summary>
        /// Every slot and plate resolves its configuration through the root, so the whole tree
        /// reports the same SamplerConfig.
        /// </summary>
        protected override IConfiguration GetConfiguration()
        {
            return this.Root.Configuration;
        }

        /// <summary>
        /// True only for objects constructed without a default counterpart.
        /// </summary>
        protected bool ContainsInfrastructureData
        {
            get { return this.m_default == null; }
        }

        #region IBusinessObject<InstalledWellplatesPart> Members

        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return this.Default; }
        }

        #endregion
    }

    public sealed class InstalledWellplate : InstalledWellplatesPart, IInstalledWellplate
    {
        string m_wellplateID = "";
        public string WellplateID
        {
            get { return this.m_wellplateID; }
            set
            {
                // Notification is raised only on an actual change, so assigning the same ID, as
                // copies often do, raises nothing.
                if (this.m_wellplateID != value)
                {
                    this.m_wellplateID = value;
                    OnPropertyChanged("WellplateID");
                }
            }
        }

        private bool m_upsideDown = false;
        public bool UpsideDown
        {
            get { return this.m_upsideDown; }
            set
            {
                if (this.m_upsideDown != value)
                {
                    this.m_upsideDown = value;
                    OnPropertyChanged("UpsideDown");
                }
            }
        }

        public InstalledWellplate(InstalledWellplates root)
            : base(root)
        {
        }
        public InstalledWellplate(InstalledWellplates root, InstalledWellplate defaultData)
            : base(root, defaultData)
        {
        }

        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not an InstalledWellplate; values go
            // through the setters so change notifications fire.
            InstalledWellplate srcTyped = (InstalledWellplate)src;
            
            this.WellplateID = srcTyped.WellplateID;
            this.UpsideDown = srcTyped.UpsideDown;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
    }

    public sealed class WellplateSlot : InstalledWellplatesPart, IWellplateSlot
    {
        private bool m_wellplateInstalled = false;
        public bool WellplateInstalled
        {
            get { return this.m_wellplateInstalled; }
            set
            {
                if (this.m_wellplateInstalled != value)
                {
                    this.m_wellplateInstalled = value;
                    OnPropertyChanged("WellplateInstalled");
                }
            }
        }

        private readonly InstalledWellplate m_wellplate;
        IInstalledWellplate IWellplateSlot.Wellplate
        {
            get { return this.Wellplate; }
        }
        public InstalledWellplate Wellplate
        {
            get { return this.m_wellplate; }
        }

        /// <summary>
        /// Mirrors WellplateInstalled; Update reads this flag right after setting
        /// WellplateInstalled.
        /// </summary>
        public bool WellplateSpecified
        {
            get { return this.m_wellplateInstalled; }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // propagate changed WellplateInstalled to WellplateSpecified - for access to deserialize info by Diag
            if (propertyName == "WellplateInstalled")
            {
                // The recursive call does not match the name check, so it goes straight to the
                // base; listeners see WellplateSpecified before WellplateInstalled.
                OnPropertyChanged("WellplateSpecified");
            }

            base.OnPropertyChanged(propertyName);
        }

        public WellplateSlot(InstalledWellplates root):base(root)
        {
            // The plate is created once into a readonly field, so Wellplate is never null, even
            // when no plate is installed.
            this.m_wellplate = new InstalledWellplate(root);

            RegisterNestedObject(this.m_wellplate);
        }
        public WellplateSlot(InstalledWellplates root, WellplateSlot defaultData)
            : base(root, defaultData)
        {
            // defaultData must be non-null because its Wellplate is read; the nested plate takes
            // the default slot's plate as its own default.
            this.m_wellplate = new InstalledWellplate(root, defaultData.Wellplate);

            RegisterNestedObject(this.m_wellplate);
        }

        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            WellplateSlot srcTyped = (WellplateSlot)src;

            this.WellplateInstalled = srcTyped.WellplateInstalled;
            // Plate contents are copied into the existing nested object, since the readonly field
            // cannot be repointed.
            this.Wellplate.CopyFrom(srcTyped.Wellplate);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
    }

    public sealed class InstalledWellplates : InstalledWellplatesPart, IInstalledWellplates
    {
        private readonly SamplerConfig m_configuration;
        public SamplerConfig Configuration
        {
            get { return this.m_configuration; }
        }
        ISamplerConfiguration IInstalledWellplates.Configuration
        {
            get { return this.Configuration; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new InstalledWellplates Default
        {
            // The typed cast works because the second constructor only accepts an
            // InstalledWellplates as its default.
            get { return (InstalledWellplates)base.Default; }
        }
        IInstalledWellplates IInstalledWellplates.Default
        {
            get { return this.Default; }
        }

        private readonly BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot> m_slots = new BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot>();
        IReadOnlyBindingList<IWellplateSlot> IInstalledWellplates.Slots
        {
            get { return this.m_slots; }
        }

        public BindingList<WellplateSlot> Slots
        {
            // Mutable inner list for code in this assembly's types; the interface property above
            // hands out a read-only view of the same list.
            get { return this.m_slots.InnerList; }
        }

        public int NumSlots
        {
            get { return this.m_slots.Count; }
        }

        public InstalledWellplates(SamplerConfig configuration)
            : base(null)
        {
            this.m_configuration = configuration;
            RegisterNestedObjectList(this.m_slots);
        }
        public InstalledWellplates(SamplerConfig configuration, InstalledWellplates defaultData)
            : base(null, defaultData)
        {
            this.m_configuration = configuration;
            RegisterNestedObjectList(this.m_slots);
        }

        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        private WellplateSlot CreateSlot(Type type, int index)
        {
            // Factory handed to ListHelper.CopyFrom; type and index are ignored and every new slot
            // gets a fresh default slot of its own.
            return new WellplateSlot(this, new WellplateSlot(this));
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            
            InstalledWellplates srcT = (InstalledWellplates)src;

            ListHelper.CopyFrom<WellplateSlot>(this.Slots, srcT.Slots, CreateSlot);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        public void Update(IList<TrayDefinitionType> trays)
        {
            // The count check short-circuits before trays[0] is read, so an empty list ends in the
            // else branch. Example: Item2WellsPlus10Vials maps to 2 and the list is grown to at
            // least two slots; Item4Wells maps to 4 and the slots are cleared. The loop only adds,
            // so a list already holding more slots keeps them.
            if(trays.Count >= 1 && GetNumWellplates(trays[0].Type)==2)
            {
                // found a 8007 1100 wpal. - matches with no. wpal as from type
                while(this.Slots.Count <2)
                    this.Slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
            }
            else
            {
                // Clearing and returning means no unit positions are read for trays that are not
                // two-plate trays.
                this.Slots.Clear();
                return;
            }


            // Only the first tray's unit positions are applied; later trays are ignored.
            foreach (TrayUnitPositionType unitPos in trays[0].UnitPosition)
            {
                if (unitPos.IsRemoveable == true)
                {
                    // UnitNumber is 1-based: unit 1 goes to Slots[0], unit 2 to Slots[1], and a
                    // number above the slot count throws ArgumentOutOfRangeException. A null or
                    // empty identifier marks the slot as empty.
                    this.Slots[unitPos.UnitNumber - 1].WellplateInstalled = (!String.IsNullOrEmpty(unitPos.UnitIdentifier));
                    // For an empty slot the previous plate ID and rotation are left as they were.
                    if (this.Slots[unitPos.UnitNumber - 1].WellplateSpecified)
                    {
                        this.Slots[unitPos.UnitNumber - 1].Wellplate.WellplateID = unitPos.UnitIdentifier;
                        // Any rotation other than Item0 counts as upside down.
                        this.Slots[unitPos.UnitNumber - 1].Wellplate.UpsideDown = (unitPos.Rotation == RotationEnum.Item0 ? false : true);
                    }
                }
            }
        }


        /// <summary>
        /// Maps a tray type to its plate count; AutomationInterface also counts as 2, and any
        /// unlisted type gives 0, which makes Update clear the slots.
        /// </summary>
        private int GetNumWellplates(TrayType trayType)
        {
            switch (trayType)
            {
                case TrayType.Item2WellsPlus10Funnels:
                case TrayType.Item2WellsPlus10Vials:
                case TrayType.Item2WellsLowPlus10Vials:
                    return 2;
                case TrayType.Item4Wells: return 4;
                case TrayType.AutomationInterface: return 2;
                default: return 0;
            }
        }
    }
}
