using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Pump-specific device capability that adds the supported pump capabilities as a nested object
    /// of the shared capabilities root.
    /// </summary>
    public sealed class PumpDeviceCapabilityType : LCDeviceCapabilityBaseType, IPumpDeviceCapability
    {
        private readonly SupportedPumpCapabilitiesType m_supportedPumpCapabilities;

        /// <summary>
        /// Internal constructors. They cannot be directly used by the client to construct new instances.
        /// They instead have to call the public constructors that calls CreateDeviceCapability(...)
        /// This is by design.
        /// </summary>
        /// <param name="root"></param>
        internal PumpDeviceCapabilityType(PumpDeviceCapabilities root)
            : base(root)
        {
            m_supportedPumpCapabilities = new SupportedPumpCapabilitiesType(root);
            // Registering the nested object lets the base class treat it as part of this object;
            // an unregistered field would be left out of that handling.
            RegisterNestedObject(m_supportedPumpCapabilities);
        }

        /// <summary>
        /// Create a new type, used on copy.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // The cast requires the root to be a PumpDeviceCapabilities; any other root type
            // throws an InvalidCastException.
            return new PumpDeviceCapabilityType((PumpDeviceCapabilities)root);
        }

        #region Properties

        /// <summary>
        /// Pointer to a class SupportedPumpCapabilitiesType to provide read-only information on device's supported capabilities in this device class.
        /// </summary>
        public SupportedPumpCapabilitiesType SupportedPumpCapabilities
        {
            get { return m_supportedPumpCapabilities; }
        }
        ISupportedPumpCapabilities IPumpDeviceCapability.SupportedPumpCapabilities
        {
            get { return SupportedPumpCapabilities; }
        }
        #endregion

        #region overrides

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Runs after the base copy. The source must be a PumpDeviceCapabilityType or the cast
            // throws.
            SupportedPumpCapabilities.CopyFrom(((PumpDeviceCapabilityType)src).SupportedPumpCapabilities);
        }

        #endregion

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Reads the pump capabilities from the serializer type of the same name, not from this
            // business object class.
            BusinessObject.FromSerObject(this.SupportedPumpCapabilities, ((Serializer.PumpDeviceCapabilityType)serObj).SupportedPumpCapabilities);
        }

        /// <summary>
        /// Delegates to the nested capabilities, so the value is whatever was last copied or
        /// deserialized into them.
        /// </summary>
        public override bool IsExternalContactsBoardSupported => SupportedPumpCapabilities.IsExternalContactsBoardSupported;

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PumpDeviceCapabilities Root
        {
            // Always a PumpDeviceCapabilities, because the only constructor takes one and passes
            // it to the base.
            get { return (PumpDeviceCapabilities)base.Root; }
        }
    }
}
