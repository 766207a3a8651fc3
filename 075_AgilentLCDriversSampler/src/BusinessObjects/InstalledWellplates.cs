using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Common base for the installed-wellplate objects; it holds the root and the default object,
    /// and a null root means the object is itself the root.
    /// </summary>
    public abstract class InstalledWellplatesPart : Agilent.DriverBase.DriverBaseBO.BusinessObjectWithUnits, IInstalledWellplatesPart
    {
	    #region Constructors
		/// <summary>
        /// Do not use this constructor directly. 
        /// </summary>
        /// <param name="root">
        /// Reference to the root business object of this element.
        /// If this business object is its own root, <tt>null</tt> must be assigned.
        /// </param>
        protected InstalledWellplatesPart(InstalledWellplates root)
        {
            m_root = root;
            
            // Without a default object this instance counts as holding infrastructure data.
            m_default = null;
        }
		
		/// <summary>
        /// Do not use this constructor directly. 
        /// </summary>
        /// <param name="root">
        /// Reference to the root business object of this element.
        /// If this business object is its own root, <tt>null</tt> must be assigned.
        /// </param>
        /// <param name="defaultData">
        /// Reference to another instance of InstalledWellplatesPart containing the default values for this object.
        /// </param>
        protected InstalledWellplatesPart(InstalledWellplates root, InstalledWellplatesPart defaultData)
        {
            m_root = root;
            
            m_default = defaultData;
        }
        #endregion
        #region Constructors / Functions / Members used to support Nested Business Objects
		/// <summary>
        /// Returns a reference to the configuration base business object of the subsystem.        
        /// </summary>
        /// <returns>Base configuration business object.</returns>
        protected override IConfiguration GetConfiguration()
        {
            // Every part reaches the configuration through the root object.
            return Root.Configuration;
        }

		/// <summary>
        /// Gets a reference to the default object of this instance of nested business object.
        /// </summary>
        public InstalledWellplatesPart Default
        {
            get
            {
                return m_default;
            }
        }

        /// <summary>
        /// Gets a reference to the root business object.
        /// </summary>
        /// <value> Returns a reference to the root business object of this instance of nested business object.</value>
        public InstalledWellplates Root
        {
            get
            {
                // The cast succeeds only for InstalledWellplates; any other part created with a
                // null root throws here.
                if (m_root == null)
                    return (Agilent.LCDrivers.Sampler.BusinessObjects.InstalledWellplates)this;
                else
                    return m_root;
            }
        }
        #endregion
        #region Members
        
        readonly InstalledWellplatesPart m_default; // Reference to the object containing the default values
        
		/// <summary>
        /// Gets reference to the root business object of the subsystem or
        /// null if this instance of nested business object is its own root.
        /// </summary>
        readonly InstalledWellplates m_root;
        #endregion
        #region Infrastructure Data Flags
		
        /// <summary>
        /// Query wether this instance contains infrastructural data.
        /// </summary>
        protected bool ContainsInfrastructureData
        {
            get
            {
                // Infrastructure data is recognized only by the missing default object.
                return m_default == null;
            }
        }
        #endregion

        #region IInstalledWellplatesPart Members

        IInstalledWellplatesPart IInstalledWellplatesPart.Default
        {
            get { return this.Default; }
        }

        IInstalledWellplates IInstalledWellplatesPart.Root
        {
            get { return this.Root; }
        }

        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return this.Default; }
        }


        #endregion
    }

    /// <summary>
    /// One wellplate held in a slot, with its identifier and whether it sits upside down; it
    /// supports copying but not serialization.
    /// </summary>
    public sealed class InstalledWellplate : InstalledWellplatesPart, IInstalledWellplate
    {
        #region Data Members

        #region Field Declarations
		
		string m_wellplateID;
		
		bool m_upsideDown;
        #endregion
        #region Default Data Declarations
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor of business object.
        /// </summary>
        /// <param name="root">Reference to the business object owning this instance of
        /// InstalledWellplate. If the InstalledWellplate business object instance is
        /// its own owner, <tt>null</tt> must be assigned to the referece.</param>
        public InstalledWellplate(InstalledWellplates root)
            : base(root)
		{
			// The identifier starts as empty text, not null, and both constructors ignore the
			// default values for it.
			m_wellplateID = "";
            
            m_upsideDown = false;
        }
        
        /// <summary>
        /// Constructor of business object.
        /// </summary>
        /// <param name="root">Reference to the business object owning this instance of
        /// InstalledWellplate. If the InstalledWellplate business object instance is
        /// its own owner, <tt>null</tt> must be assigned to the referece.</param>
        /// <param name="defaultData">Reference to the InstalledWellplate containing
        /// the default values.</param>
        public InstalledWellplate(InstalledWellplates root, InstalledWellplate defaultData)
            : base(root, defaultData)
		{
			m_wellplateID = "";
			
			m_upsideDown = false;
        }
        #endregion
        #region Properties

        #region Parameters

		/// <summary> 
        /// Gets or Sets the WellplateID
		/// </summary> 
		public String WellplateID
		{
			get
			{
                return m_wellplateID;
			}
			set
			{
                if (m_wellplateID != value)
				{
					m_wellplateID = value;
					OnPropertyChanged("WellplateID");
				}
			}
		}

		/// <summary> 
        /// Gets or Sets the UpsideDown
		/// </summary> 
		public bool UpsideDown
		{
			get
			{
                return m_upsideDown;
			}
			set
			{
                if (m_upsideDown != value)
				{
					m_upsideDown = value;
					OnPropertyChanged("UpsideDown");
				}
			}
		}
        #endregion
        #region SubConfigs
        #endregion
        #region Observations
        #endregion
        #endregion
        #region Business Object Functions
        protected override object CreateSerializerObject()
        {
            // These wellplate objects are never written to or read from the setup; any attempt
            // throws.
            throw new NotSupportedException();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            InstalledWellplate srcInstalledWellplate = (InstalledWellplate)src;
			WellplateID = srcInstalledWellplate.WellplateID;
			UpsideDown = srcInstalledWellplate.UpsideDown;
        }
        #endregion        
        #region Persistence Funtions
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        // This function is automatically called before saving this object to GetSetup.
        // This allows the user to add custom code like quering device state and converting it
        // to business object state, or filling signal data that is to big to fit into a pofstring to the outgoing setup data.
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
        #endregion

    }

    /// <summary>
    /// One tray slot, which may or may not hold a wellplate; the wellplate object exists even when
    /// the slot is empty.
    /// </summary>
    public sealed class WellplateSlot : InstalledWellplatesPart, IWellplateSlot
    {
        #region Data Members

        #region Field Declarations
		
		bool m_wellplateInstalled;
		
		readonly InstalledWellplate m_wellplate;
        #endregion
        #region Default Data Declarations
        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor of business object.
        /// </summary>
        /// <param name="root">Reference to the business object owning this instance of
        /// WellplateSlot. If the WellplateSlot business object instance is
        /// its own owner, <tt>null</tt> must be assigned to the referece.</param>
        public WellplateSlot(InstalledWellplates root)
            : base(root)
		{
			m_wellplateInstalled = false;
            
            // The wellplate is created once and is read-only, so copies update it in place.
            m_wellplate = new InstalledWellplate(root);
            RegisterNestedObject(m_wellplate);
        }
        
        /// <summary>
        /// Constructor of business object.
        /// </summary>
        /// <param name="root">Reference to the business object owning this instance of
        /// WellplateSlot. If the WellplateSlot business object instance is
        /// its own owner, <tt>null</tt> must be assigned to the referece.</param>
        /// <param name="defaultData">Reference to the WellplateSlot containing
        /// the default values.</param>
        public WellplateSlot(InstalledWellplates root, WellplateSlot defaultData)
            : base(root, defaultData)
		{
			m_wellplateInstalled = false;
            
            m_wellplate = new InstalledWellplate(root, defaultData.Wellplate);
            RegisterNestedObject(m_wellplate);
        }
        #endregion
        #region Properties

        #region Parameters

		/// <summary> 
        /// Gets or Sets the WellplateInstalled
		/// </summary> 
		public bool WellplateInstalled
		{
			get
			{
                return m_wellplateInstalled;
			}
			set
			{
                if (m_wellplateInstalled != value)
				{
					m_wellplateInstalled = value;
					OnPropertyChanged("WellplateInstalled");
				}
			}
		}

		/// <summary> 
        /// Gets the Wellplate
        /// </summary> 
		public InstalledWellplate Wellplate
		{
			get
			{
				return m_wellplate;
			}
		}
        IInstalledWellplate IWellplateSlot.Wellplate
        {
            get
            {
                return this.Wellplate;
            }
        }

        /// <summary> 
        /// Gets whether Wellplate is to be persisted depending on whether a wellplate is installed
        /// </summary> 
        public bool WellplateSpecified
        {
            get
            {
                // The wellplate is persisted only while it is marked installed.
                return m_wellplateInstalled;
            }
        }
		#endregion
		#endregion
		
        #region Notify Changed

        protected override void OnPropertyChanged(string propertyName)
        {
            // WellplateSpecified is announced before the WellplateInstalled change itself, because
            // it is derived from that flag.
            if (propertyName == "WellplateInstalled")
                OnPropertyChanged("WellplateSpecified");
            
            base.OnPropertyChanged(propertyName);
        }
        #endregion
        #region Business Object Functions
        protected override object CreateSerializerObject()
        {
            throw new NotSupportedException();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            WellplateSlot srcWellplateSlot = (WellplateSlot)src;
			// The installed flag is copied first, and the wellplate data is copied whether or not
			// it is installed.
			WellplateInstalled = srcWellplateSlot.WellplateInstalled;
			Wellplate.CopyFrom(srcWellplateSlot.Wellplate);
        }
        #endregion        
        #region Persistence Funtions
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        // This function is automatically called before saving this object to GetSetup.
        // This allows the user to add custom code like quering device state and converting it
        // to business object state, or filling signal data that is to big to fit into a pofstring to the outgoing setup data.
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }
        #endregion

    }

    /// <summary>
    /// Root object for the tray's wellplate slots; it has no root of its own and cannot be
    /// serialized.
    /// </summary>
    public sealed class InstalledWellplates : InstalledWellplatesPart, IInstalledWellplates
    {
        #region Data Members

        #region Field Declarations
		
        readonly SamplerConfig m_configuration;
        
        /// <summary>
        /// The read-only interface and the public Slots property expose the same inner list.
        /// </summary>
        readonly BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot> m_slots = new BindingListWithReadOnlyInterface<WellplateSlot, IWellplateSlot>();
        #endregion
        #region Default Data Declarations
        #endregion
        #endregion
        #region Constructors
		/// <summary>
        /// Constructor of the business object.
        /// </summary>
        /// <param name="configuration">
        /// Reference to the configuration that owns this instance of
        /// InstalledWellplates.
        /// </param>
        public InstalledWellplates(SamplerConfig configuration)
            : base(null)
        {
            m_configuration = configuration;

            // Registering the list lets the base class treat every slot as a nested object.
            RegisterNestedObjectList(m_slots);
        }
        
		/// <summary>
        /// Constructor of the business object.
        /// </summary>
        /// <param name="configuration">
        /// Reference to the configuration that owns this instance of
        /// InstalledWellplates.
        /// </param>
        /// <param name="defaultData">Reference to the InstalledWellplates containing the default
        /// values.
        /// </param>
        public InstalledWellplates(SamplerConfig configuration, InstalledWellplates defaultData)
            : base(null, defaultData)
        {
            m_configuration = configuration;
            
            RegisterNestedObjectList(m_slots);
        }
        #endregion
		#region Parameters

        /// <summary> 
        /// Gets the number of slots this device has.
        /// </summary> 
        public int NumSlots
        {
            get
            {
                return m_slots.Count;
            }
        }

        IReadOnlyBindingList<IWellplateSlot> IInstalledWellplates.Slots
        {
            get { return m_slots; }
        }
        /// <summary> 
        /// Gets the list of slots of this device.
        /// </summary>
        public BindingList<WellplateSlot> Slots
        {
            get
            {
                return m_slots.InnerList;
            }
        }
		#endregion
        #region Business Object Functions
        protected override object CreateSerializerObject()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Used by the list copy to create missing slots; each new slot gets a fresh slot as its
        /// default object, and the arguments are not used.
        /// </summary>
        private WellplateSlot CreateSlot(Type type, int index)
        {
            WellplateSlot wellplateInfo = new WellplateSlot(this);
            return new WellplateSlot(this, wellplateInfo);
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            InstalledWellplates srcInstalledWellplates = (InstalledWellplates)src;
			// The slot list is resized to match the source and each slot is copied in turn.
			ListHelper.CopyFrom(Slots, srcInstalledWellplates.Slots, new CreateBODelegate<WellplateSlot>(CreateSlot));
        }
        #endregion        
        #region Persistence Funtions
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new System.NotSupportedException();
        }

        // This function is automatically called before saving this object to GetSetup.
        // This allows the user to add custom code like quering device state and converting it
        // to business object state, or filling signal data that is to big to fit into a pofstring to the outgoing setup data.
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new System.NotSupportedException();
        }
        #endregion

        /// <summary>
        /// Gets a reference to the configuration object
        /// </summary>
        public SamplerConfig Configuration
        {
            get { return m_configuration; }
        }

        ISamplerConfiguration IInstalledWellplates.Configuration
        {
            get { return this.Configuration; }
        }

        /// <summary>
        /// Gets a reference to the default object of this instance of nested business object.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new InstalledWellplates Default
        {
            get
            {
                // The cast holds because the constructor takes only an InstalledWellplates as its
                // default.
                return (InstalledWellplates)base.Default;
            }
        }


        IInstalledWellplates IInstalledWellplates.Default
        {
            get { return this.Default; }
        }

        #region Numbers of trays and wellplates
        /// <summary>
        /// Number of wellplate slots per tray type; unknown types give 0.
        /// </summary>
        private int GetNumWellplates(TrayType trayType)
        {
            switch (trayType)
            {
                case TrayType.Item2WellsPlus10Vials:
                case TrayType.Item2WellsLowPlus10Vials:
                case TrayType.Item2WellsPlus10Funnels:
                    return 2;        // Collapsable ALS, Throughput ALS, HiP ALS            
                case TrayType.Item4Wells:
                    return 4;        // Microtiter ALS                
                case TrayType.AutomationInterface:
                    // This tray type is counted as 2, matching the comment that two slots are
                    // displayed.
                    return 2;        // HTS (has 1 but needs to display 2)
                default: return 0;
            }
        }

        /// <summary>
        /// Updates the sampler configuration
        /// </summary>
        /// <param name="trays">TraysDefinitions</param>
        public void Update(IList<TrayDefinitionType> trays)
        {
            // Update the Number of wellplate slots

            if(trays.Count < 1 || GetNumWellplates(trays[0].Type) != 2)
            {                
                // Slots are kept only when the first tray has exactly two wellplate positions; a
                // four-slot tray, an unknown tray or an empty list clears them all.
                Slots.Clear();
                return;
            }

            // The list grows to two slots but is never cut back, so any existing slots are kept.
            while (Slots.Count<2)
            {
                Slots.Add(new WellplateSlot(this, new WellplateSlot(this)));
            }

            // Update the "used" flag of all wellplate slots
            // who are currently installed in the device tray.            

            foreach (TrayUnitPositionType unit in trays[0].UnitPosition)
            {
                // Only removable units count as wellplate slots; other units are skipped.
                if (unit.IsRemoveable) // WP slot found 
                {
                    // UnitNumber is 1-based, so unit 1 maps to Slots[0]; a unit number above 2
                    // would fall outside the list. An empty or null identifier marks the slot as
                    // empty.
                    Slots[unit.UnitNumber-1].WellplateInstalled = !string.IsNullOrEmpty(unit.UnitIdentifier);
                    // An empty slot keeps its old identifier and orientation, since only installed
                    // plates are written.
                    if (Slots[unit.UnitNumber - 1].WellplateSpecified)
                    {
                        Slots[unit.UnitNumber - 1].Wellplate.WellplateID = unit.UnitIdentifier;
                        // Any rotation other than none counts as upside down.
                        Slots[unit.UnitNumber - 1].Wellplate.UpsideDown = unit.Rotation != RotationEnum.Item0;
                    }
                } 
            }
        }
        #endregion


    }
}
