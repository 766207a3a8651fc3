using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using BO = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Ser = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// Capability object for the pump cluster; it owns one nested cluster-capabilities object that
    /// is copied and deserialized together with the base capability data.
    /// </summary>
    public sealed class PrepPumpClusterDeviceCapabilityType : LCDeviceCapabilityBaseType, IPrepPumpClusterCapability 
    {
        // N E S T E D   O B J E C T S
        private readonly SupportedClusterCapabilitiesType m_supportedClusterCapabilities;

        // I N I T I A L I Z E

        internal PrepPumpClusterDeviceCapabilityType(PrepPumpClusterCapabilities capabilities)
            : base((LCCapabilitiesBaseType)capabilities)
        {
            // Built from the same capabilities root that the base receives, so both share one
            // root.
            m_supportedClusterCapabilities = new SupportedClusterCapabilitiesType(capabilities);
            // Registering makes the nested object part of the base class's nested-object handling;
            // without it only the explicit copy calls below would reach it.
            this.RegisterNestedObject(m_supportedClusterCapabilities);
        }

        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // The cast assumes the root passed in is always a PrepPumpClusterCapabilities; any
            // other root type throws InvalidCastException.
            return new PrepPumpClusterDeviceCapabilityType((PrepPumpClusterCapabilities)root);
        }

        // P R O P E R T I E S

        public SupportedClusterCapabilitiesType SupportedClusterCapabilities
        {
            get { return m_supportedClusterCapabilities; }
        }

        /// <summary>
        /// Explicit interface member that hands out the same instance as the public property.
        /// </summary>
        ISupportedClusterCapabilities IPrepPumpClusterCapability.SupportedClusterCapabilities
        {
            get { return this.SupportedClusterCapabilities; }
        }
           
        /// <summary>
        /// Indicates if the device supports a external contact board for this device.
        /// </summary>
        public override Boolean IsExternalContactsBoardSupported
        {
            // Always true for this device, whatever the capabilities root holds.
            get { return true; }
        }
        
        // B U S I N E S S   M E T H O D S   ( C O M M O N )

        // misc protected methods

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Copy is only defined between objects of this same type; another source type throws
            // InvalidCastException.
            PrepPumpClusterDeviceCapabilityType srcObj = (PrepPumpClusterDeviceCapabilityType)src;
            this.SupportedClusterCapabilities.CopyFrom(srcObj.SupportedClusterCapabilities);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.PrepPumpClusterCapabilityType obj = (Ser.PrepPumpClusterCapabilityType)serObj;
            // The nested object is filled from the serializer's matching member after the base has
            // filled its own data.
            BusinessObject.FromSerObject(this.SupportedClusterCapabilities, obj.SupportedClusterCapabilities);
        }

        // P R O P E R T I E S

        /// <summary>
        /// Copy of the parent of this instance.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PrepPumpClusterCapabilities Root
        {
            // Narrows the base root to the concrete type; the constructor only ever passes a
            // PrepPumpClusterCapabilities.
            get { return (PrepPumpClusterCapabilities)base.Root; }
        }
    }
}
