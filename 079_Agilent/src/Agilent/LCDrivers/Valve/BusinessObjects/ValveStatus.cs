using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using NED = Agilent.LCDrivers.Valve.Serializer;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Represents the valve device status class
    /// </summary>
    public sealed class ValveStatus : LCStatusBaseType, IValveStatus
    {
        #region Internal Member Variables
        /// <summary>
        /// Holds the one-based valve position; zero or any value above the number of descriptions
        /// means unknown.
        /// </summary>
        int positionField;
        LCValveTagInfo m_tagInfo;
        private BindingListWithReadOnlyInterface<StatusPositionDecriptionType, IStatusPositionDecription>
            positionDescriptionField = new BindingListWithReadOnlyInterface<StatusPositionDecriptionType, IStatusPositionDecription>();

        #endregion
        #region Construction

        /// <summary>
        /// Constructs a status with the associated valve configuration object. 
        /// </summary>
        /// <param name="configuration">valve configuration object</param>
        public ValveStatus(ValveConfig configuration)
            : base(configuration)
        {
            m_tagInfo = new LCValveTagInfo(this);
            // Make the nested object part of the business object tree
            RegisterNestedObject(m_tagInfo);
            // The list must be registered before ListChanged is hooked so the descriptions belong
            // to this status tree.
            RegisterNestedObjectList(positionDescriptionField);
            positionDescriptionField.ListChanged += new ListChangedEventHandler(positionDescriptionField_ListChanged);
        }

        /// <summary>
        /// Constructs a status with the associated valve configuration object. 
        /// Also copys from the default object, used for resetting and creating a part
        /// of a business object chain.
        /// </summary>
        /// <param name="configuration">valve configuration object</param>
        /// <param name="defaultData">default object</param>
        public ValveStatus(ValveConfig configuration, ValveStatus defaultData)
            : base(configuration, defaultData)
        {
            // The tag info copies its values from the default object's tag info but takes this
            // status as its parent.
            m_tagInfo = new LCValveTagInfo(this, defaultData.TagInfo);
            // Make the nested object part of the business object tree
            RegisterNestedObject(m_tagInfo);
            RegisterNestedObjectList(positionDescriptionField);
            positionDescriptionField.ListChanged += new ListChangedEventHandler(positionDescriptionField_ListChanged);
        }
        #endregion
        #region IValveStatus Members

        /// <summary>
        /// Gets/sets the current position on the valve device.
        /// </summary>
        public int Position
        {
            get { return positionField; }
            set
            {
                // Notices go out only when the value really changes, which also triggers the
                // PositionName notice below.
                if (positionField != value)
                {
                    positionField = value;
                    OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Gets the user readable name for the current position. This is 
        /// the access point for any autofilling of the associated text box. 
        /// </summary>
        public string PositionName
        {
            get
            {
                // check if valid position
                if ((Position > 0) && (Position <= PositionDescriptions.Count))
                {
                    // Converts the one-based position to a list index, so position 1 reads element
                    // 0; the range check above keeps this from throwing on zero, negative or too
                    // large values.
                    return PositionDescriptions[Position - 1].PositionNameAndDescription;
                }
                // Returned for zero, negative or out-of-range positions, and also whenever the
                // description list is empty.
                return ValveStatusResources.String_UnknownPosition;
            }
        }

        /// <summary>
        /// Gets the BindingList of positions. The list will always have
        /// the correct number of elements.
        /// </summary>
        public BindingList<StatusPositionDecriptionType> PositionDescriptions
        {
            // Hands out the inner list itself, so edits made through it raise ListChanged and
            // refresh PositionName.
            get { return positionDescriptionField.InnerList; }
        }

        #endregion
        #region IValveStatus Members

        IReadOnlyBindingList<IStatusPositionDecription> IValveStatus.PositionDescriptions
        {
            get { return positionDescriptionField; }
        }

        ILCValveTagInfo IValveStatus.TagInfo
        {
            get { return this.TagInfo; }
        }

        #endregion

        /// <summary>
        /// Use for read-only.
        /// </summary>
        public LCValveTagInfo TagInfo
        {
            get { return m_tagInfo; }
        }
        public bool TagInfoSpecified
        {
            // Follows the device capability, so it can change without a set call; the ModuleType
            // notice below refreshes it.
            get { return ((IValveDeviceCapability)Configuration.DeviceCapability).SupportedValveCapabilities.IsExchangableValveHeadSuppported; }
        }
        #region Overrides

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // PositionName depends on Position and on the list, so both changes raise its notice.
            if (propertyName == "Position")
            {
                OnPropertyChanged("PositionName");
            }
            if (propertyName == "ModuleType")
            {
                OnPropertyChanged("TagInfoSpecified");
            }
        }

        #endregion
        #region Event handler
        /// <summary>
        /// Manage the notification of changed Position Descriptions collection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void positionDescriptionField_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemMoved:
                case ListChangedType.ItemChanged:
                    // Any change to the list or to an item's description can change the current
                    // name, so every such kind of change refreshes it.
                    OnPropertyChanged("PositionName");
                    break;
            }

        }
        #endregion
        /// <summary>
        /// Initializes the position descriptions after new channel configuration received.
        /// </summary>
        public void InitializePositionDescriptions()
        {
            // can't change this on operational, should use user config. operational.
            if (!this.ContainsInfrastructureData)
            {
                // Only the infrastructure status builds the list from the configuration; other
                // status objects take their descriptions through copying.
                throw new InvalidOperationException(
                    "InitializePositionDescriptions only supported on infrastructure status");
            }

            // The loop reads one default name per position, so DefaultPositionNames must have at
            // least NumPositions entries or indexing throws.
            ValveConfig cfg = (ValveConfig)Configuration;
            SupportedValveCapabilitiesType supportedCaps =
                cfg.DeviceCapability.SupportedValveCapabilities;

            // clear the current list
            PositionDescriptions.Clear();

            // recreate the list
            for (int i = 0; i < cfg.NumPositions; i++)
            {
                // create the decription
                StatusPositionDecriptionType pos = new StatusPositionDecriptionType(this, PositionDescriptions.Count);

                // initialize the description with the default value
                pos.Description = supportedCaps.DefaultPositionNames[i];

                // add it
                PositionDescriptions.Add(pos);
            }
        }

        /// <summary>
        /// Create the serializer object
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Valve.Serializer.ValveStatus();
        }

        /// <summary>
        /// Create a position description business object delegate function
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private StatusPositionDecriptionType CreateDescription(Type type, int index)
        {
            // if its for creating infrastructure data - use default
            if (ContainsInfrastructureData)
            {
                // Infrastructure data has no default to copy from, so it builds a blank
                // description.
                return new StatusPositionDecriptionType((ValveStatus)Root, index);
            }

            StatusPositionDecriptionType defData;

            // check if index within default data range
            if ((index >= 0) && (index < ((ValveStatus)Default).PositionDescriptions.Count))
            {
                // use default, get the item from the Default object
                // this way we copy, we have a different parent chain
                defData = ((ValveStatus)Default).PositionDescriptions[index];
            }
            else
            {
                // set to default constructed item
                defData = new StatusPositionDecriptionType((ValveStatus)Root, index);
            }

            // construct with default data to assure it is copied & has the correct parent chain
            return new StatusPositionDecriptionType((ValveStatus)Root, defData, index);
        }

        /// <summary>
        /// Copy from the specified object
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // cast source object
            ValveStatus srcObj = (ValveStatus)src;

            // copy the descriptions
            ListHelper.CopyFrom(PositionDescriptions, srcObj.PositionDescriptions,
                new CreateBODelegate<StatusPositionDecriptionType>(CreateDescription));

            // copy!
            Position = srcObj.Position;
            // The descriptions are copied before Position, so the PositionName notice raised by
            // the position change sees the new list.
            TagInfo.CopyFrom(srcObj.TagInfo);
        }

        /// <summary>
        /// Copy from serializer object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // cast source object
            NED.ValveStatus srcObj = (NED.ValveStatus)serObj;

            // Be Flexible - Create the descriptions if new or Update.
            ListHelper.CopyFromSerializer(PositionDescriptions, srcObj.PositionDescription,
                new CreateBODelegate<StatusPositionDecriptionType>(CreateDescription));

            // copy!
            Position = BusinessObject.FromSerInt(srcObj.Position);
            // Infrastructure data reads tag info directly; other status objects fall back to the
            // default tag info and take the TagInfoSpecified flag into account.
            if (ContainsInfrastructureData)
            {
                // copy from serializer!
                BusinessObject.FromSerObject(TagInfo, srcObj.TagInfo);
            }
            else
            {
                BusinessObject.FromSerObject(TagInfo, srcObj.TagInfo, ((ValveStatus)this.Default).TagInfo, this.TagInfoSpecified);
            }
        }

        /// <summary>
        /// Copy to the specified serializer object
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // cast source object
            NED.ValveStatus srcObj = (NED.ValveStatus)serObj;

            // copy the descriptions
            srcObj.PositionDescription = ListHelper.CopyToSerializer<StatusPositionDecriptionType,
                Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType>(PositionDescriptions, true);

            // copy!
            srcObj.Position = Position;
            // Tag info is always written out, whatever the TagInfoSpecified value.
            srcObj.TagInfo = BusinessObject.ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType>(TagInfo);
        }
    }
}
