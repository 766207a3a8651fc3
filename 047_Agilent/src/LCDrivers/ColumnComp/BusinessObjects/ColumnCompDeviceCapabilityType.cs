// System
using System;

// DriverBase
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using Ser = Agilent.LCDrivers.ColumnComp.Serializer;
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region Column Compartment Device Capability Type [ Devices Capabilities ]
    /// <summary>
    /// Holds a column compartment's device capabilities as two nested parts, the supported-feature
    /// flags and the column resources, and fills them from another instance or from the serializer
    /// type.
    /// </summary>
    public sealed class ColumnCompDeviceCapabilityType : LCDeviceCapabilityBaseType, IColumnCompDeviceCapability
    {
        #region Data Members
        // Members
        private readonly SupportedColumnCompCapabilitiesType m_supportedColumnCompCapabilities;
        /// <summary>
        /// Both parts are created once in the constructor and are readonly, so copying updates them
        /// in place rather than replacing them.
        /// </summary>
        private readonly ColumnResourcesType m_columnResources;
        #endregion

        internal ColumnCompDeviceCapabilityType(ColumnCompDeviceCapabilities root)
            : base(root)
        {
            // Create Type Members
            m_supportedColumnCompCapabilities = new SupportedColumnCompCapabilitiesType(root);
            // The parts receive the capabilities root rather than this object, so both hang off
            // the same root as their parent.
            m_columnResources = new ColumnResourcesType(root);

            // Register nested objects updated event.
            RegisterNestedObject(m_supportedColumnCompCapabilities);
            RegisterNestedObject(m_columnResources);
        }

        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // The cast assumes the root passed in is a ColumnCompDeviceCapabilities; any other
            // root type throws InvalidCastException.
            return new ColumnCompDeviceCapabilityType((ColumnCompDeviceCapabilities)root);
        }
        public SupportedColumnCompCapabilitiesType SupportedColumnCompCapabilities
        {
            get { return m_supportedColumnCompCapabilities; }
        }

        #region IColumnCompDeviceCapability implementation
        ISupportedColumnCompCapabilities IColumnCompDeviceCapability.SupportedColumnCompCapabilities
        {
            // Returns the same instance as the public property, so callers using the interface see
            // the same live object.
            get { return SupportedColumnCompCapabilities; }
        }
        #endregion
        public ColumnResourcesType ColumnResources
        {
            get { return m_columnResources; }
        }

        #region Overridden Device Capability Properties
        public override bool IsExternalContactsBoardSupported
        {
            // Fixed to false for this device, whatever the copied or serialized data holds.
            get { return false; }
        }
        #endregion

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a ColumnCompDeviceCapabilityType; the base copy runs first, then
            // each nested part copies itself.
            ColumnCompDeviceCapabilityType srcCapabilities = (ColumnCompDeviceCapabilityType)src;

            // Copy Supported Column Compartment Capabilities
            SupportedColumnCompCapabilities.CopyFrom(srcCapabilities.SupportedColumnCompCapabilities);

            // Copy Column Tag Resource
            ColumnResources.CopyFrom(srcCapabilities.ColumnResources);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.ColumnCompDeviceCapabilityType serColumnCapabilities = (Ser.ColumnCompDeviceCapabilityType)serObj;

            // Update Supported Column Compartment Capabilities
            SupportedColumnCompCapabilities.FromSerializer(serColumnCapabilities.SupportedColumnCompCapabilities);

            // Update Column Resources if it is specified
            if (serColumnCapabilities.ColumnResources != null)
            {
                ColumnResources.FromSerializer(serColumnCapabilities.ColumnResources);
            }
        }
    }

    #endregion
}
