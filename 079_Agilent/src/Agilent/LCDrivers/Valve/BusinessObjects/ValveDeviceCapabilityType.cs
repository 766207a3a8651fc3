using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Define the capabilities for the device and expose this
    /// information to the client.
    /// </summary>
    public sealed class ValveDeviceCapabilityType: LCDeviceCapabilityBaseType, IValveDeviceCapability
    {
        private readonly SupportedValveCapabilitiesType m_supportedValveCapabilities;

        /// <summary>
        /// The nested supported-capabilities part shares the same root and is registered so the
        /// base class tracks it with this object.
        /// </summary>
        internal ValveDeviceCapabilityType(ValveDeviceCapabilities root)
            : base(root)
        {
            m_supportedValveCapabilities = new SupportedValveCapabilitiesType(root);
            RegisterNestedObject(m_supportedValveCapabilities);
        }

        /// <summary>
        /// Factory method to create a new device capability object.
        /// This method is called by LCCapabilitiesBaseType whenever
        /// it needs a new capability object.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            // The cast assumes the root passed in is always a ValveDeviceCapabilities; any other
            // root type throws InvalidCastException.
            return new ValveDeviceCapabilityType((ValveDeviceCapabilities) root);
        }

        /// <summary>
        /// Supported valve capabilities.
        /// </summary>
        public SupportedValveCapabilitiesType SupportedValveCapabilities
        {
            get { return m_supportedValveCapabilities; }
        }

        ISupportedValveCapabilities IValveDeviceCapability.SupportedValveCapabilities
        {
            get { return SupportedValveCapabilities; }
        }

        /// <summary>
        /// Get if the device configuration has ExternalContactsBoard.
        /// </summary>
        public override bool IsExternalContactsBoardSupported
        {
            // Valve devices never report an external contacts board, whatever the configuration.
            get { return false; }
        }

        #region BusinessObject overrides

        /// <summary>
        /// Copies the data from the given object to this object.
        /// </summary>
        /// <param name="src">The source object.</param>
        /// <remarks>CopyFrom ensures that IsInEdit is handled
        /// and also checks the type of the object.</remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (ValveDeviceCapabilityType) src;
            // The nested part copies itself into the existing instance, which is readonly and
            // never replaced.
            SupportedValveCapabilities.CopyFrom(s.SupportedValveCapabilities);
        }

        /// <summary>
        /// Copies data from the serializer object to this business object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Serializer.ValveDeviceCapabilityType) serObj;
            // The serializer's nested part is handed to FromSerializer, which fills the existing
            // business object.
            SupportedValveCapabilities.FromSerializer(s.SupportedValveCapabilities);
        }

        #endregion
    }
}
