using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects {
    /// <summary>
    /// One pump's part of the cluster method: flow ramp settings, compressibility and, when the
    /// configured pump has an external contacts board, its contacts. It converts to and from the
    /// serializer object and the single-pump PumpMethod.
    /// </summary>
    public sealed class PrepPumpClusterSubMethodType : MethodPart, IPumpSubMethodElement {
        #region private members
        int m_pumpChannel;
        string m_maximumFlowRampFormatString;
        string m_maximumFlowRampInputMask;
        string m_maximumFlowRampUnit;
        string m_FlowRampDownFormatString;
        string m_FlowRampDownInputMask;
        string m_FlowRampDownUnit;
        double m_maximumFlowRamp;
        double m_flowRampDown;
        bool m_extContactsSpecified;
        // The following flag indicates if external contacts were specified in the serializer
        // object on deserialization. The value is used as initial value for the ContactsSpecified
        // setter. It is needed because it allows to mimimize the number of PropertyChanged events
        // fired on deserialization.
        internal bool m_extContactsValid;
        CompressibilityType m_compressibility;
        ClusterExternalContactsType m_contacts;
        #endregion

        #region construction / initialization
        /// <summary>
        /// Constructor for a <see cref="PrepPumpClusterSubMethodType"/> with invalid Values
        /// </summary>
        public PrepPumpClusterSubMethodType(PrepPumpClusterMethod root, DataType type) : base(root, type) 
		{
            // The nested objects are created before Init because Init registers them and
            // UpdateConfigBackingFields reads the configuration through Root.
            m_contacts = new ClusterExternalContactsType(root, type);
            m_compressibility = new CompressibilityType(root, type);
            Init();
		}

        /// <summary>
        /// Constructor for a <see cref="PrepPumpClusterSubMethodType"/> with only limits specified
        /// </summary>
        public PrepPumpClusterSubMethodType(PrepPumpClusterMethod root, PrepPumpClusterSubMethodType lower,
            PrepPumpClusterSubMethodType upper, PrepPumpClusterSubMethodType fullDefault,
            PrepPumpClusterSubMethodType defaultValue)
			: base(root, lower, upper, fullDefault, defaultValue)
		{
		    // Each limit object must already own Contacts and Compressibility, since the nested
		    // limits are taken from lower, upper, fullDefault and defaultValue.
		    m_contacts = new ClusterExternalContactsType(root, 
                                                lower.Contacts, upper.Contacts, 
                                                fullDefault.Contacts, defaultValue.Contacts);
		    m_compressibility = new CompressibilityType(root, 
                                                lower.Compressibility, upper.Compressibility,
                                                fullDefault.Compressibility, defaultValue.Compressibility);
            Init();
		}

        /// <summary>
        /// Constructor for a <see cref="PrepPumpClusterSubMethodType"/> with limits, default and pumpChannel specified
        /// </summary>
        public PrepPumpClusterSubMethodType(PrepPumpClusterMethod root, PrepPumpClusterSubMethodType lower,
            PrepPumpClusterSubMethodType upper, PrepPumpClusterSubMethodType fullDefault,
            PrepPumpClusterSubMethodType defaultValue, int pumpChannel)
            : this(root, lower, upper, fullDefault, defaultValue)
		{
			// Set after the chained constructor, so the change goes through OnPropertyChanged and
			// recomputes ContactsSpecified for this channel.
			PumpChannel = pumpChannel;
        }

        /// <summary>
        /// Constructor for a <see cref="PrepPumpClusterSubMethodType"/> with only pumpChannel specified
        /// </summary>
        public PrepPumpClusterSubMethodType(PrepPumpClusterMethod root, DataType type, int pumpChannel) 
            : this(root, type)
		{
            PumpChannel = pumpChannel;
        }

	    /// <summary>
	    /// Shared tail of both base constructors: register the nested objects with the base and
	    /// derive ContactsSpecified from the configuration for the current channel.
	    /// </summary>
	    private void Init()
	    {
            RegisterNestedObject(m_contacts);
            RegisterNestedObject(m_compressibility);

            UpdateConfigBackingFields();
        }
		#endregion

        #region properties
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public int PumpChannel
        {
            get { return m_pumpChannel; }
            // Private: the channel changes only through construction, deserialization or
            // OnCopyFrom, each of which refreshes the config-derived fields.
            private set
            {
                if (m_pumpChannel != value)
                {
                    m_pumpChannel = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }

        /// <summary>
        /// Intercepts a PumpChannel change so that ContactsSpecified follows the new channel before
        /// listeners are notified.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // invalidate config backing fields
            switch (propertyName)
            {
                case "PumpChannel":
                    UpdateConfigBackingFields();
                    break;
            }

            base.OnPropertyChanged(propertyName);
        }

        public string PumpChannel_DisplayValue
        {
            get
            {
                // PumpChannel is a zero-based index into the configured pumps; IndexToChannel
                // turns it into the displayed name.
                return PrepPumpClusterMethod.IndexToChannel(PumpChannel);
            }
        }

        /// <summary>
        /// interface access to <see cref="Compressibility"/>
        /// </summary>
        ICompressibility IPumpSubMethodElement.Compressibility { get { return Compressibility; } }

        /// <summary>
        /// Compressibility
        /// </summary>
        public CompressibilityType Compressibility { get { return m_compressibility; } }

        /// <summary>
        /// Gets or sets the maximum flow ramp
        /// </summary>
        public double MaximumFlowRamp
        {
            get { return m_maximumFlowRamp; }
            set
            {
                if (m_maximumFlowRamp != value)
                {
                    m_maximumFlowRamp = value;
                    OnPropertyChanged("MaximumFlowRamp");
                }
            }            
        }

        /// <summary>
        /// Gets or sets the flow ramp down option
        /// </summary>
        public double FlowRampDown
        {
            get { return m_flowRampDown; }
            set
            {
                if (m_flowRampDown != value)
                {
                    m_flowRampDown = value;
                    OnPropertyChanged("FlowRampDown");
                }
            }
        }


        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public string MaximumFlowRamp_FormatString
        {
            get { return m_maximumFlowRampFormatString; }
            set
            {
                if (m_maximumFlowRampFormatString != value)
                {
                    m_maximumFlowRampFormatString = value;
                    OnPropertyChanged("MaximumFlowRamp_FormatString");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaximumFlowRamp_InputMask
        {
            get { return m_maximumFlowRampInputMask; }
            set
            {
                if (m_maximumFlowRampInputMask != value)
                {
                    m_maximumFlowRampInputMask = value;
                    OnPropertyChanged("MaximumFlowRamp_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public string MaximumFlowRamp_Unit
        {
            get { return m_maximumFlowRampUnit; }
            set
            {
                if (m_maximumFlowRampUnit != value)
                {
                    m_maximumFlowRampUnit = value;
                    OnPropertyChanged("MaximumFlowRamp_Unit");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string FlowRampDown_FormatString
        {
            get { return m_FlowRampDownFormatString; }
            set
            {
                if (m_FlowRampDownFormatString != value)
                {
                    m_FlowRampDownFormatString = value;
                    OnPropertyChanged("FlowRampDown_FormatString");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string FlowRampDown_InputMask
        {
            get { return m_FlowRampDownInputMask; }
            set
            {
                if (m_FlowRampDownInputMask != value)
                {
                    m_FlowRampDownInputMask = value;
                    OnPropertyChanged("FlowRampDown_InputMask");
                }
            }
        }

        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string FlowRampDown_Unit
        {
            get { return m_FlowRampDownUnit; }
            set
            {
                if (m_FlowRampDownUnit != value)
                {
                    m_FlowRampDownUnit = value;
                    OnPropertyChanged("FlowRampDown_Unit");
                }
            }
        }

        /// <summary>
        /// interface access to <see cref="Contacts"/>
        /// </summary>
        IClusterExtContacts IPumpSubMethodElement.Contacts { get { return Contacts; } }

        /// <summary>
        /// gets the <see cref="ClusterExternalContactsType"/>
        /// </summary>
        public ClusterExternalContactsType Contacts { get { return m_contacts; } }

        /// <summary>
        /// gets the value indicating if external contacts are specified.
        /// </summary>
        public bool ContactsSpecified
        {
            get { return m_extContactsSpecified; }
            private set
            {
                if (value != m_extContactsSpecified)
                {
                    m_extContactsSpecified = value;
                    // The event name differs from the property name, so listeners have to
                    // subscribe to "ExtContactsSpecified".
                    OnPropertyChanged("ExtContactsSpecified");
                }
            }
        }
        #endregion

        /// <summary>
        /// ContactsSpecified follows the configuration, not the method: it is true only when the
        /// channel is within the configured modules and that pump has an external contacts board
        /// installed.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // A channel at or beyond the configured module count has no sub-config to read; for
            // example, with 2 modules, channel 2 is reported as having no contacts instead of
            // indexing past the end.
            if (PumpChannel >= ((PrepPumpClusterConfig)Root.Configuration).PumpSubConfigs.NumberOfConfiguredModules)
            {
                ContactsSpecified = false;
                return;
            }
            ContactsSpecified = ((PrepPumpClusterConfig)Root.Configuration).PumpSubConfigs.PumpSubConfig[PumpChannel].IsExternalContactsBoardInstalled;
        }

        #region IPumpSubMethodElement implementation
        /// <summary>
        /// Copies the current <see cref="PrepPumpClusterSubMethodType"/> to a given <see cref="PumpMethod"/> for submethod generation.
        /// </summary>
        /// <param name="pumpMethod"><see cref="PumpMethod"/> to copy method to</param>
        public void CopyToSubMethod(PumpMethod pumpMethod)
        {
            // The ramps are copied as they are, with no limit check; a validation, if any, is left
            // to the target method.
            pumpMethod.MaximumFlowRamp	= MaximumFlowRamp;
            pumpMethod.FlowRampDown		= FlowRampDown;

            // call the compressibility object---
            Compressibility.CopyToSubMethod(pumpMethod.CompressA); 

            // call the external contacts object---
            if (ContactsSpecified)
            {
                Contacts.CopyToSubMethod(pumpMethod.ExtContacts);
            }
        }


        /// <summary>
        /// Copies from a submethod to the current <see cref="PrepPumpClusterSubMethodType"/>. Can throw exceptions.
        /// </summary>
        /// <param name="pumpMethod"><see cref="PumpMethod"/> to copy method from</param>
        public void CopyFromSubMethod(PumpMethod pumpMethod)
        {
            // Assigning through the properties fires PropertyChanged only for values that actually
            // differ.
            MaximumFlowRamp	= pumpMethod.MaximumFlowRamp;
            FlowRampDown	= pumpMethod.FlowRampDown;

            // call the compressibility object---
            Compressibility.CopyFromSubMethod(pumpMethod.CompressA);

            // call the cluster external contacts object---
            if (ContactsSpecified)
            {
                Contacts.CopyFromSubMethod(pumpMethod.ExtContacts);
            }
        }
        #endregion 

        #region mapping enums

        /// <summary>
        /// Maps an EXT contacts mode from the serializer object into the businessobject enum
        /// </summary>
        LCBaseBO.ExtContactsModeEnum MapExtContactsMode(LCBaseBO.Serializer.ExtContactsModeEnum src)
        {
            // Only these three modes exist in both enums; any other value throws instead of being
            // mapped silently.
            switch(src)
            {
                case LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open:
                    return LCBaseBO.ExtContactsModeEnum.ExtCont_Open;

                case LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed:
                    return LCBaseBO.ExtContactsModeEnum.ExtCont_Closed;

                case LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet:
                    return LCBaseBO.ExtContactsModeEnum.ExtCont_NotSet;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Maps an EXT contacts mode from the businessobject object into the serializer enum
        /// </summary>
        LCBaseBO.Serializer.ExtContactsModeEnum MapExtContactsMode(LCBaseBO.ExtContactsModeEnum src)
        {
            switch(src)
            {
                case LCBaseBO.ExtContactsModeEnum.ExtCont_Open:
                    return LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;

                case LCBaseBO.ExtContactsModeEnum.ExtCont_Closed:
                    return LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;

                case LCBaseBO.ExtContactsModeEnum.ExtCont_NotSet:
                    return LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;

                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        #endregion

        #region overrides 

        /// <summary>
        /// Overridden virtual method. Do custom copy here
        /// </summary>
        /// <param name="serObject">serializer object</param>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            PumpSubMethodType objPumpSubMethodType = (PumpSubMethodType)serObject;

            // pump channel
            PumpChannel = FromSerInt(objPumpSubMethodType.PumpChannel);

            FlowRampDown = FromSerDouble(objPumpSubMethodType.FlowRampDown);
            MaximumFlowRamp = FromSerDouble(objPumpSubMethodType.MaximumFlowRamp);

            // call the compressibility nested object
            FromSerObject(Compressibility, objPumpSubMethodType.Compressibility);

            // watchout! Do not mess the whole chain up when specifying m_extContactsValid after 
            // Contacts was copied. There is a big chance this only works if done first
            m_extContactsValid = !ReferenceEquals(objPumpSubMethodType.ExtContacts, null);
            // With infrastructure data, the configuration decides whether to read the contacts.
            // Without it, the read relies on FullDefault, and m_extContactsValid says whether the
            // stored element exists.
            if (ContainsInfrastructureData)
            {
                // call the external contacts nested object if specified
                if (ContactsSpecified)
                {
                    FromSerObject(Contacts, objPumpSubMethodType.ExtContacts);
                }
            }
            else
            {
                // When there is no infrastructure data, the contacts are always read, with
                // FullDefault.Contacts as the fallback and m_extContactsValid as the specified
                // flag.
                FromSerObject(Contacts, objPumpSubMethodType.ExtContacts, FullDefault.Contacts, m_extContactsValid);
            }
        }

        /// <summary>
        /// Overridden virtual method. Do custom copy here
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The write order to the serializer object does not matter here, because only plain
            // values are assigned.
            PumpSubMethodType objPumpSubMethodType = (PumpSubMethodType)serObj;

            objPumpSubMethodType.FlowRampDown = FlowRampDown;

            objPumpSubMethodType.PumpChannel	= PumpChannel;

            objPumpSubMethodType.MaximumFlowRamp = MaximumFlowRamp;

            // call the compressibility nested object
            objPumpSubMethodType.Compressibility = ToSerObject<Serializer.CompressibilityType>(Compressibility);

            // call the external contacts nested object if specified or if infrastructure data is available
            // if only one is specified we have to serialize this object as this is required by the instrument
            objPumpSubMethodType.ExtContacts = ToSerObject<ClusterExtContacts>(Contacts, ContactsSpecified);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PrepPumpClusterSubMethodType objSrc = (PrepPumpClusterSubMethodType)src;

            // copy pump-index into backing field first: this eventually invalidates config backing fields
            PumpChannel = objSrc.PumpChannel;

            // backing fields are invalidated on PumpChannel change, so assigning them below is safe
            ContactsSpecified = objSrc.ContactsSpecified;
            // Compressibility is copied whatever the channel, because every channel has one.
            Compressibility.CopyFrom(objSrc.Compressibility);
            FlowRampDown		= objSrc.FlowRampDown;
            MaximumFlowRamp		= objSrc.MaximumFlowRamp;

            // Copied so that a later serialization without infrastructure data treats the contacts
            // the same way as the source.
            m_extContactsValid = objSrc.m_extContactsValid;

            // Contacts are copied only when the board exists for this channel, mirroring the
            // serializer and sub-method paths.
            if (ContactsSpecified)
            {
                Contacts.CopyFrom(objSrc.Contacts);
            }
         }

        /// <summary>
        /// Sets the product specific portion of the configuration when the configuration is changed.
        /// Recurses through its children.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // A configuration change can add or remove a board or modules, so ContactsSpecified is
            // recomputed for the current channel.
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Overridden virtual method. The SerializerFactory must have been updated with a method 
        /// Create{SerializerType}() where {SerializerType} is the name of the serializer type for this object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // The serializer element shared by every pump channel. The channel number is carried
            // inside it.
            return new PumpSubMethodType();
        }
        #endregion

        #region methodpart implementation

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public new PrepPumpClusterSubMethodType LowerLimit
        {
            get { return (PrepPumpClusterSubMethodType)base.LowerLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]    
        public new PrepPumpClusterSubMethodType UpperLimit
        {
            get { return (PrepPumpClusterSubMethodType)base.UpperLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]   
        public new PrepPumpClusterSubMethodType Default
        {
            get { return (PrepPumpClusterSubMethodType)base.Default; }
        }


        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public new PrepPumpClusterSubMethodType FullDefault
        {
            get { return (PrepPumpClusterSubMethodType)base.FullDefault; }
        }

        #endregion
    }
}
