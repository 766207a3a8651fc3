using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    public sealed class ValveStatus : LCStatusBaseType, IValveStatus
    {
        private int positionField;
        private LCValveTagInfo m_tagInfo;

        private BindingListWithReadOnlyInterface<StatusPositionDecriptionType, IStatusPositionDecription>
            positionDescriptionField =
            new BindingListWithReadOnlyInterface<StatusPositionDecriptionType, IStatusPositionDecription>();

        /// <summary>
        /// Initializes a new instance of the ValveStatus class (used in Result business
        /// object hierarchy.)
        /// </summary>
        /// <param name="configuration">Configuration business object of configuration
        /// object hierarchy.</param>
        public ValveStatus(ValveConfig configuration)
            : base(configuration)
        {
            this.m_tagInfo = new LCValveTagInfo(this);

            // The tag info is registered as a nested object so the base hierarchy handles it along
            // with the status.
            base.RegisterNestedObject(this.m_tagInfo);

            this.RegisterNestedObjectList(this.positionDescriptionField);

            // Table changes are forwarded so that bindings on PositionName stay current.
            this.positionDescriptionField.ListChanged
                += new ListChangedEventHandler(this.positionDescriptionField_ListChanged);
        }

        /// <summary>
        /// Initializes a new instance of the ValveStatus class (used in Result business
        /// object hierarchy.)
        /// </summary>
        /// <param name="configuration">Configuration business object of configuration
        /// object hierarchy.</param>
        /// <param name="defaultData">Object which holds default for this status
        /// business object</param>
        public ValveStatus(ValveConfig configuration, ValveStatus defaultData)
            : base(configuration, defaultData)
        {
            this.m_tagInfo = new LCValveTagInfo(this, defaultData.TagInfo);

            base.RegisterNestedObject(this.m_tagInfo);

            this.RegisterNestedObjectList(this.positionDescriptionField);

            this.positionDescriptionField.ListChanged
                += new ListChangedEventHandler(this.positionDescriptionField_ListChanged);
        }

        /// <summary>
        /// Gets or sets the position
        /// </summary>
        public int Position
        {
            get
            {
                return this.positionField;
            }

            set
            {
                if (this.positionField != value)
                {
                    this.positionField = value;

                    this.OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Gets the position name incl. Favoritename ("#. name").
        /// </summary>
        public string PositionName
        {
            get
            {
                // Position is one-based; zero, negative or out-of-range values, including any
                // position on an empty table, give the unknown-position text instead of throwing.
                if (this.Position > 0
                    && this.Position <= this.PositionDescriptions.Count)
                {
                    // Position 1 maps to list index 0.
                    return this.PositionDescriptions[this.Position - 1].PositionNameAndDescription;
                }
                else
                {
                    return ValveStatusResources.String_UnknownPosition;
                }
            }
        }

        /// <summary>
        /// Gets Position Descriptions.
        /// </summary>
        public BindingList<StatusPositionDecriptionType> PositionDescriptions
        {
            get
            {
                return this.positionDescriptionField.InnerList;
            }
        }

        /// <summary>
        /// IValveStatus: Gets Position Descriptions.
        /// </summary>
        IReadOnlyBindingList<IStatusPositionDecription> IValveStatus.PositionDescriptions
        {
            get
            {
                return this.positionDescriptionField;
            }
        }

        ILCValveTagInfo IValveStatus.TagInfo
        {
            get
            {
                return this.TagInfo;
            }
        }

        public LCValveTagInfo TagInfo
        {
            get
            {
                return this.m_tagInfo;
            }
        }

        public bool TagInfoSpecified
        {
            get
            {
                // Tag info is serialized only when the device supports exchangeable valve heads.
                return ((IValveDeviceCapability)this.Configuration.DeviceCapability).SupportedValveCapabilities.IsExchangableValveHeadSuppported;
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Position")
            {
                // PositionName depends on Position, so it is re-announced whenever Position
                // changes.
                this.OnPropertyChanged("PositionName");
            }

            if (propertyName == "ModuleType")
            {
                // TagInfoSpecified depends on the device capability, so it is re-announced when
                // ModuleType changes.
                this.OnPropertyChanged("TagInfoSpecified");
            }
        }

        private void positionDescriptionField_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch(e.ListChangedType)
            {
                case ListChangedType.Reset:
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemMoved:
                case ListChangedType.ItemChanged:
                    {
                        // Any table change can alter the description shown for the current
                        // position, so PositionName is re-announced for every structural or item
                        // change.
                        this.OnPropertyChanged("PositionName");
                        break;
                    }
            }
        }

        public void InitializePositionDescriptions()
        {
            // Only the infrastructure status owns the default position table; calling this on any
            // other status throws.
            if (!ContainsInfrastructureData)
                throw new InvalidOperationException("InitializePositionDescriptions only supported on infrastructure status");

            var capa = ((ValveConfig)Configuration).DeviceCapability.SupportedValveCapabilities;

            // The table is rebuilt from scratch, so earlier user descriptions are lost.
            PositionDescriptions.Clear();

            for (var i = 0; i < ((ValveConfig)Configuration).NumPositions; ++i)
            {
                // Count is used as the index, so the new entry gets position i + 1 after the Clear
                // above.
                var item = new StatusPositionDecriptionType(this, PositionDescriptions.Count);
                // DefaultPositionNames is expected to have at least NumPositions entries; a
                // shorter list throws here.
                item.Description = capa.DefaultPositionNames[i];
                PositionDescriptions.Add(item);
            }
        }
        
        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveStatus();
        }

        private StatusPositionDecriptionType CreateDescription(Type type, int index)
        {
            // when instantiated as infrastructure status, the following will instantiate the default position table
            if (ContainsInfrastructureData)
                return new StatusPositionDecriptionType((ValveStatus)Root, index);

            // when instantiated as default status, the following will access the newly created position table in default status
            // which has been populated with the default driver data BEFORE collecting any intrastructure table entries
            StatusPositionDecriptionType defaultData;

            // The index is checked against the default table because the default may hold fewer
            // entries than are being copied; past its end a fresh entry without defaults is
            // created.
            if (index >= 0 && index < ((ValveStatus)Default).PositionDescriptions.Count)
            {
                defaultData = ((ValveStatus)Default).PositionDescriptions[index];
            }
            else
            {
                // Entries beyond the default table get a plain entry as their default, so they
                // start with no description.
                defaultData = new StatusPositionDecriptionType((ValveStatus)Root, index);
            }

            return new StatusPositionDecriptionType((ValveStatus)Root, defaultData, index);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "3", Justification = "DataService framework (Lab Adapter) ensures that src is never null")]
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // check for nulls required, no check for correct type since this method is protected and called by BusinessObject.CopyFrom() only.
            base.OnCopyFrom(src);

            // cast business object to correct type. (only protected methods can not check type via interface.)
            ValveStatus source = (ValveStatus)src;

            // Descriptions are copied before Position so that the PositionName notification raised
            // by the position change reads the new table.
            ListHelper.CopyFrom<StatusPositionDecriptionType>(this.PositionDescriptions,
                source.PositionDescriptions, CreateDescription);

            // copy other nestedObjects
            this.Position = source.Position;
            this.TagInfo.CopyFrom(source.TagInfo);
        }

        protected sealed override void OnCopyFromSerializer(object serObj)
        {
            // don't forget to call the base class method.
            base.OnCopyFromSerializer(serObj);

            // cast the serializer object to the correct type.
            Serializer.ValveStatus ser = (Serializer.ValveStatus)serObj;

            ListHelper.CopyFromSerializer<StatusPositionDecriptionType>(this.PositionDescriptions,
                ser.PositionDescription, CreateDescription);
            
            this.Position = FromSerInt(ser.Position);
            // Infrastructure data is loaded as stored, without merging defaults, because the
            // infrastructure status is itself the source of the defaults.
            if (this.ContainsInfrastructureData)
            {
                // no defaults while loading infrastructure data
                FromSerObject(this.TagInfo, ser.TagInfo);
            }
            else
            {
                // For non-infrastructure status, missing tag data falls back to the default
                // status, and only when exchangeable valve heads are supported.
                FromSerObject(this.TagInfo, ser.TagInfo, ((ValveStatus)this.Default).TagInfo, this.TagInfoSpecified);
            }
        }

        protected sealed override void OnCopyToSerializer(object serObj)
        {
            // don't forget to call the base class method.
            base.OnCopyToSerializer(serObj);

            // cast the serializer object to the correct type.
            Serializer.ValveStatus ser = (Serializer.ValveStatus)serObj;

            // Each description entry is written to the serializer as its own element.
            ser.PositionDescription = ListHelper.CopyToSerializer<StatusPositionDecriptionType,
                Serializer.StatusPositionDecriptionType>(this.PositionDescriptions, true);
            
            ser.Position = this.Position;
            ser.TagInfo = ToSerObject<LCBaseBO.Serializer.LCValveTagInfoType>(this.TagInfo);
        }
    }
}
