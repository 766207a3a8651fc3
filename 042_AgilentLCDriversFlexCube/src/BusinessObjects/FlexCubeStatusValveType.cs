/*
 * Holds the valve part of the FlexCube status: the current position, its display name, a list of
 * per-position descriptions, a lock state, a valve tag and a position cluster of remote partners.
 * The constructors create the nested objects and the description list and register them with the
 * base class. UpdatePositionName derives PositionName from Position and the description list. It
 * runs when the position changes, when the list changes and at the end of loading from the
 * serializer. Copying from another instance or from the serializer rebuilds the list through
 * CreateDescription, which seeds new entries from the default object when no infrastructure data
 * is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object representing the valve module status.
    /// </summary>
    public sealed class FlexCubeStatusValveType : StatusPart, IFlexCubeStatusValveType
    {
        /// <summary>
        /// Value of the <see cref="LockState"/> property.
        /// </summary>
        private FlexCubeStatusLockStateType m_lockStateField;

        /// <summary>
        /// Value of the <see cref="Position"/> property.
        /// </summary>
        private int m_positionField;

        /// <summary>
        /// Value of the <see cref="ValveTag"/> property.
        /// </summary>
        private LCValveTagInfo m_valveTagField;

        /// <summary>
        /// Value of the <see cref="PositionCluster"/> property.
        /// </summary>
        private FlexCubeStatusRemoteServiceInfoType m_positionClusterField;

        /// <summary>
        /// Indicates whether the serialized data contained a position cluster.
        /// </summary>
        private bool m_positionClusterValid;

        /// <summary>
        /// Value of the <see cref="PositionDescription"/> property.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<FlexCubeStatusPositionDescriptionType, IPositionDecription> m_positionDescriptionField =
            new BindingListWithReadOnlyInterface<FlexCubeStatusPositionDescriptionType, IPositionDecription>();

        /// <summary>
        /// Initializes a new instance of <see cref="FlexCubeStatusValveType"/>.
        /// </summary>
        /// <param name="root">The root of the hierarchy.</param>
        public FlexCubeStatusValveType(FlexCubeStatus root)
            : base(root)
        {
            // Each nested object is built on the same root as this part before it is registered,
            // so LockState, ValveTag and PositionCluster start out as non-null instances.
            m_lockStateField = new FlexCubeStatusLockStateType(root);
            m_valveTagField = new LCValveTagInfo(root);
            m_positionClusterField = new FlexCubeStatusRemoteServiceInfoType(root);

            // Until a position is set that points into the description list, the name shows the
            // unknown-position text.
            m_positionNameField = FlexCubeStatusResources.String_UnknownPosition;

            RegisterNestedObject(m_lockStateField);
            RegisterNestedObject(m_valveTagField);
            RegisterNestedObject(m_positionClusterField);

            RegisterNestedObjectList(m_positionDescriptionField);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="FlexCubeStatusValveType"/> with default values.
        /// </summary>
        /// <param name="root">The root of the hierarchy.</param>
        /// <param name="defaultData">Default values.</param>
        public FlexCubeStatusValveType(FlexCubeStatus root, FlexCubeStatusValveType defaultData)
            : base(root, defaultData)
        {
            // Each nested object gets the matching part of defaultData as its own default, or null
            // when no defaults are given. This way the nested defaults follow the same tree as the
            // values.
            m_lockStateField = new FlexCubeStatusLockStateType(root, defaultData == null ? null : defaultData.LockState);
            m_valveTagField = new LCValveTagInfo(root, defaultData == null ? null : defaultData.ValveTag);
            m_positionClusterField = new FlexCubeStatusRemoteServiceInfoType(root, defaultData == null ? null : defaultData.PositionCluster);

            m_positionNameField = FlexCubeStatusResources.String_UnknownPosition;

            RegisterNestedObject(m_lockStateField);
            RegisterNestedObject(m_valveTagField);
            RegisterNestedObject(m_positionClusterField);

            RegisterNestedObjectList(m_positionDescriptionField);
        }

        /// <summary>
        /// Get the Lock state of the module.
        /// </summary>
        /// <value>The Lock state of the module.</value>
        public FlexCubeStatusLockStateType LockState
        {
            get
            {
                return m_lockStateField;
            }
            set
            {
                if (!object.ReferenceEquals(m_lockStateField, value))
                {
                    m_lockStateField = value;
                    OnPropertyChanged("LockState");
                }
            }
        }

        IFlexCubeStatusLockStateType IFlexCubeStatusPart.LockState
        {
            get
            {
                return this.LockState;
            }
        }

        /// <summary>
        /// Gets or sets the valve position index.
        /// </summary>
        /// <value>The valve position index.</value>
        public int Position
        {
            get
            {
                return m_positionField;
            }
            set
            {
                if (m_positionField != value)
                {
                    m_positionField = value;
                    OnPropertyChanged("Position");

                    // This runs only when the position really changed. A change to the
                    // descriptions alone is handled by OnNestedObjectListChanged.
                    UpdatePositionName();
                }
            }
        }

        /// <summary>
        /// Backing field for PositionName. It holds the last text computed by UpdatePositionName or
        /// a text copied in from another instance.
        /// </summary>
        private string m_positionNameField;

        /// <summary>
        /// Gets the valve position name.
        /// </summary>
        /// <value>The valve position name.</value>
        public string PositionName
        {
            get
            {
                return m_positionNameField;
            }
            set
            {
                if (m_positionNameField != value)
                {
                    m_positionNameField = value;
                    OnPropertyChanged("PositionName");
                }
            }
        }

        private void UpdatePositionName()
        {
            // Position is one-based while the list is zero-based. With four descriptions, Position
            // 3 reads PositionDescription[2], while Position 0, a negative value or 5 gives the
            // unknown-position text.
            if (Position > 0 && Position <= PositionDescription.Count)
            {
                PositionName = PositionDescription[Position - 1].PositionNameAndDescription;
            }
            else
            {
                PositionName = FlexCubeStatusResources.String_UnknownPosition;
            }
        }

        /// <summary>
        /// Base hook for changes to registered nested object lists. Recomputing here keeps
        /// PositionName current when descriptions are added or removed while the position stays the
        /// same.
        /// </summary>
        protected override void OnNestedObjectListChanged(IEnumerable<IBusinessObject> addedObjects, IEnumerable<IBusinessObject> removedObjects)
        {
            base.OnNestedObjectListChanged(addedObjects, removedObjects);
            UpdatePositionName();
        }

        /// <summary>
        /// Gets or sets the id tag.
        /// </summary>
        /// <value>The id tag.</value>
        public LCValveTagInfo ValveTag
        {
            get
            {
                return m_valveTagField;
            }
            set
            {
                // Like LockState and PositionCluster, this compares by reference. Only replacing
                // the object raises ValveTag changed; value copies go through CopyFrom on the
                // existing tag.
                if (!object.ReferenceEquals(this.ValveTag, value))
                {
                    m_valveTagField = value;
                    OnPropertyChanged("ValveTag");
                }
            }
        }

        ILCValveTagInfo IFlexCubeStatusValveType.ValveTag
        {
            get
            {
                return this.ValveTag;
            }
        }

        /// <summary>
        /// Gets a list of valve position descriptions.
        /// </summary>
        /// <value>The valve position descriptions.</value>
        public BindingList<FlexCubeStatusPositionDescriptionType> PositionDescription
        {
            get
            {
                // Class users get the inner, writable BindingList. Interface users get the wrapper
                // below, which offers read access to the same items.
                return m_positionDescriptionField.InnerList;
            }
        }

        /// <summary>
        /// Explicit interface member that returns the read-only wrapper around the same list.
        /// </summary>
        IReadOnlyBindingList<IPositionDecription> IFlexCubeStatusValveType.PositionDescription
        {
            get
            {
                return m_positionDescriptionField;
            }
        }

        /// <summary>
        /// Indicates whether or not the <see cref="PositionCluster"/> property has a valid value.
        /// </summary>
        /// <value>Indicates whether or not the <see cref="PositionCluster"/> property has a valid value.</value>
        public bool PositionClusterSpecified
        {
            get
            {
                // Returns false both when there is no cluster object and when it has no partners,
                // so an empty cluster counts as not specified. OnCopyFromSerializer and
                // OnCopyToSerializer both rely on this result.
                if (PositionCluster == null) { return false; }
                if (PositionCluster.Partners.Count == 0) { return false; }

                return true;
            }
        }

        /// <summary>
        /// Holds remote service information for remote valves.
        /// </summary>
        public FlexCubeStatusRemoteServiceInfoType PositionCluster
        {
            get
            {
                return m_positionClusterField;
            }
            set
            {
                if (!object.ReferenceEquals(m_positionClusterField, value))
                {
                    m_positionClusterField = value;
                    OnPropertyChanged("PositionCluster");
                }
            }
        }

        /// <summary>
        /// Explicit interface member; the remote-service info of this part is its position cluster.
        /// </summary>
        IFlexCubeStatusRemoteServiceInfoType IFlexCubeStatusPartRemoteServiceInfo.Info
        {
            get
            {
                return this.PositionCluster;
            }
        }

        /// <summary>
        /// Passed as the factory to the list copy methods; it builds the entry for a given
        /// zero-based index.
        /// </summary>
        private FlexCubeStatusPositionDescriptionType CreateDescription(Type type, int index)
        {
            // When infrastructure data is present, entries start without defaults and get their
            // values from the copy that follows.
            if (this.ContainsInfrastructureData)
            {
                return new FlexCubeStatusPositionDescriptionType(this.Root, index);
            }
            else
            {
                // Infrastructure module isn't connected, get data from default
                FlexCubeStatusPositionDescriptionType def;
                // Without infrastructure data, an entry is seeded from the default valve's
                // description at the same index. For example, with three default descriptions,
                // index 2 uses Default.PositionDescription[2], while index 3 falls through to a
                // default built here.
                if (index >= 0 && index < Default.PositionDescription.Count)
                {
                    def = Default.PositionDescription[index];
                }
                else
                {
                    def = new FlexCubeStatusPositionDescriptionType(this.Root, index);
                }

                // In both cases the result is a new instance; the chosen default object is only
                // passed in as its defaults.
                return new FlexCubeStatusPositionDescriptionType(this.Root, def, index);
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var from = (FlexCubeStatusValveType)src;

            // Position is set before the descriptions are copied, so the name computed in its
            // setter may use the old list. The explicit PositionName copy at the end replaces that
            // name with the source's name.
            Position = from.Position;
            PositionDescription.CopyFrom(from.PositionDescription, CreateDescription);
            this.LockState.CopyFrom(from.LockState);
            this.ValveTag.CopyFrom(from.ValveTag);
            this.PositionCluster.CopyFrom(from.PositionCluster);
            // The private flag is copied directly because it has no property. It records whether
            // the source's last serialized data carried a cluster.
            m_positionClusterValid = from.m_positionClusterValid;
            this.PositionName = from.PositionName;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType ser = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType)serObj;

            // The order is the same as in OnCopyFrom, so the name set by the Position setter may
            // be out of date until UpdatePositionName runs at the end.
            Position = ser.Position;
            PositionDescription.CopyFromSerializer(ser.PositionDescription, CreateDescription);
            FromSerObject(LockState, ser.LockState);
            FromSerObject(ValveTag, ser.ValveTag);
            // When the cluster element is missing, the existing PositionCluster object is left as
            // it is instead of being cleared.
            m_positionClusterValid = ser.PositionCluster != null;
            if (m_positionClusterValid)
            {
                FromSerObject(PositionCluster, ser.PositionCluster);
            }

            // If the new data has no cluster but the object still holds partners from earlier
            // data, BreakUpRemoteService is called on that cluster. When there are no partners,
            // nothing is done.
            if (!m_positionClusterValid && PositionClusterSpecified)
            {
                PositionCluster.BreakUpRemoteService();
            }

            // Runs after the description list is filled, so the name reflects both the new
            // position and the new descriptions.
            UpdatePositionName();
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType ser = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType)serObj;

            ser.Position = Position;
            ser.LockState = ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType>(LockState);
            ser.ValveTag = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType>(ValveTag);
            // The description list is written through ListHelper, and each entry is turned into
            // its own serializer type.
            ser.PositionDescription = ListHelper.CopyToSerializer<FlexCubeStatusPositionDescriptionType, Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPositionDescriptionType>(PositionDescription, true);
            // PositionClusterSpecified is passed to ToSerObject, which ties the output of the
            // cluster to whether it has any partners.
            ser.PositionCluster = ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusRemoteServiceInfoType>(PositionCluster, PositionClusterSpecified);
        }

        /// <see cref="BusinessObject.Root"/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeStatus Root
        {
            get
            {
                // The cast relies on the base root being a FlexCubeStatus; both constructors take
                // only FlexCubeStatus roots.
                return (FlexCubeStatus)base.Root;
            }
        }

        /// <see cref="BusinessObject.Default"/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeStatusValveType Default
        {
            get
            {
                // Casts the base default to this type. CreateDescription reads
                // Default.PositionDescription from it.
                return (FlexCubeStatusValveType)base.Default;
            }
        }
    }
}
