using System;
using Agilent.DriverBase.DriverLibrary;
using IfcCapabilitiesType = RapidControlIF.Capabilities.CapabilitiesType;
using IfcModuleCapabilitiesType = RapidControlIF.Capabilities.ModuleCapabilitiesType;


namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Base class for device capability configuration object hierarchy.
    /// </summary>
    public abstract class CapabilitiesBaseType : DeviceCapabilitiesPart, ICapabilities
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        protected CapabilitiesBaseType(IBOService service) : base(null)
        {
            // The units object is created before the nested-object registration below, so it is
            // registered as a non-null instance; base(null) leaves this object without a parent.
            m_deviceUnits = new DeviceUnitsType(this);
            m_service = service;
            // Registering both nested objects ties the capability list and the units into the base
            // hierarchy, so base-class copy and serialization handling can reach them.
            RegisterNestedObjectList(m_deviceCapability);
            RegisterNestedObject(m_deviceUnits);
        }

        #endregion

        #region Capabilities interface methods

        
        /// <summary>
        /// Supplies the units for the requested item.
        /// This function is part of the driver framework. It is called before setting a parameter or saving a method.
        /// </summary>
        /// <param name="obj"> The business object representing the property whose units needed to be determined </param>
        /// <param name="propertyName">Name of property. If empty or NULL then the Module device capability properties will be considered"/></param>
        /// <param name="moduleType">Module type from DeviceIdentification.</param>
        /// <returns>The UnitParameter structure </returns>
        public UnitParameter GetUnitParams(object obj, string propertyName, string moduleType)
        {
            // UnitEnum.Undefined is passed as the last argument, so the units object decides the
            // unit from the property and module type alone.
            return DeviceUnits.GetUnitParams(obj, propertyName, moduleType, UnitEnum.Undefined);
        }


        /// <summary>
        /// Finds a module capability object by the module type.
        /// Generic version of the same method (IDeviceCapability)
        /// </summary>
        /// <param name="moduleType">The module type name.</param>
        /// <returns>Reference to the module capability object</returns>
        public DeviceCapabilityBaseType Find(string moduleType)
        {
            // The first entry whose ModuleType matches exactly, with case-sensitive ordinal string
            // equality, wins; later duplicates are never returned.
            foreach (DeviceCapabilityBaseType moduleCaps in DeviceCapability)
            {
                if (moduleCaps.ModuleType == moduleType)
                {

                    return moduleCaps;
                }
            }

            // A missing module type throws rather than returning null, so callers need no null
            // check but must catch for unknown types.
            throw new Exception("ModuleType '" + moduleType + "' not listed in Device Capabilities!");
        }

        /// <summary>
        /// Finds a module capability object by the module type.
        /// </summary>
        /// <param name="moduleType">The module type name.</param>
        /// <returns>Reference to the module capability object</returns>
        IDeviceCapability ICapabilities.Find(string moduleType)
        {
            return Find(moduleType);
        }

        #endregion

        #region Hierarchy

        /// <summary>
        /// Service object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public IBOService Service
        {
            get
            {
                return m_service;
            }
        }

        /// <summary>
        /// Device capability property of the module.
        /// </summary>
        public System.ComponentModel.BindingList<DeviceCapabilityBaseType> DeviceCapability
        {
            get
            {
                // This exposes the mutable inner list; the explicit interface property below hands
                // out the read-only wrapper instead.
                return m_deviceCapability.InnerList;
            }
        }

        /// <summary>
        /// Device capability property of the module.
        /// </summary>
        IReadOnlyBindingList<IDeviceCapability> ICapabilities.DeviceCapabilities
        {
            get
            {
                return m_deviceCapability;
            }
        }


        /// <summary>
        /// Device units of the module.
        /// </summary>
        public DeviceUnitsType DeviceUnits
        {
            get
            {
                return m_deviceUnits;
            }
        }

        /// <summary>
        /// Device units of the module.
        /// </summary>
        IDeviceUnits ICapabilities.DeviceUnits
        {
            get
            {
                return m_deviceUnits;
            }
        }


        #endregion

        #region Protected defines of subclasses

        #region Abstract defines


        /// <summary>
        /// Create method which has to be used to create a capability object of the right subtype
        /// </summary>
        /// <returns>The flow capability object of the right subtype</returns>
        protected abstract DeviceCapabilityBaseType OnCreateDeviceCapability();

        #endregion

        #endregion

        #region Private defines and data

        /// <summary>
        /// The type and index arguments are ignored, so every list entry comes from the subclass
        /// factory and has the single subtype it chooses.
        /// </summary>
        private DeviceCapabilityBaseType CreateCapability(Type type, int index)
        {
            return OnCreateDeviceCapability();
        }

        /// <summary>
        /// Nested object.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<DeviceCapabilityBaseType, IDeviceCapability> m_deviceCapability = new BindingListWithReadOnlyInterface<DeviceCapabilityBaseType, IDeviceCapability>();

        //Nested Object.
        private readonly DeviceUnitsType m_deviceUnits;
        private readonly IBOService m_service;

        #endregion

        #region Serialization

        /// <summary>
        /// Copies internal data from the schema class.
        /// </summary>
        /// <param name="serObj">Data object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws InvalidCastException if the serializer object is of another type;
            // the base call above runs first either way.
            Serializer.CapabilitiesBaseType ser =
                    (Serializer.CapabilitiesBaseType)serObj;

            // The capability list is rebuilt from the serializer list, creating each entry through
            // CreateCapability.
            ListHelper.CopyFromSerializer<DeviceCapabilityBaseType>
                (m_deviceCapability.InnerList,
                 ser.DeviceCapability, CreateCapability);

            // Units absent from the saved data leave the current units untouched instead of
            // clearing them.
            if (ser.DeviceUnits != null)
            {
                DeviceUnits.FromSerializer(ser.DeviceUnits);
            }
        }

        /// <summary>
        /// Copies internal data from another business object.
        /// </summary>
        /// <param name="src">Data object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a CapabilitiesBaseType or the cast throws; capabilities are
            // copied before units, matching the serializer path.
            CapabilitiesBaseType capType =
                    (CapabilitiesBaseType)src;

            //  1) Device Capability
            ListHelper.CopyFrom(m_deviceCapability.InnerList, capType.DeviceCapability, CreateCapability);

            //  2) Device Units
            DeviceUnits.CopyFrom(capType.DeviceUnits);
        }

        #endregion

    }
}
