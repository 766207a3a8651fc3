/*
 * Device capability object for the pump valve cluster. It owns one
 * SupportedClusterCapabilitiesType, created in the constructor and registered as a nested object,
 * and exposes it both directly and through IPumpValveClusterCapability. Copying from another
 * instance or from a serializer object hands the nested part to its own copy logic. It reports the
 * external contacts board as supported.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PumpValveClusterDeviceCapabilityType : LCDeviceCapabilityBaseType, IPumpValveClusterCapability
    {
        private readonly SupportedClusterCapabilitiesType m_supportedClusterCapabilities;

        /// <summary>
        /// Hides the base Root with a typed version; the cast throws if the base root is not a
        /// PumpValveClusterCapabilities.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PumpValveClusterCapabilities Root
        {
            get
            {
                return (PumpValveClusterCapabilities)base.Root;
            }
        }

        public SupportedClusterCapabilitiesType SupportedClusterCapabilities
        {
            get { return m_supportedClusterCapabilities; }
        }
        /// <summary>
        /// The explicit interface member returns the same instance as the public property.
        /// </summary>
        ISupportedClusterCapabilities IPumpValveClusterCapability.SupportedClusterCapabilities
        {
            get { return SupportedClusterCapabilities; }
        }

        internal PumpValveClusterDeviceCapabilityType(PumpValveClusterCapabilities capabilities)
            : base(capabilities)
        {
            // Readonly and created once, so later copies update this instance in place rather than
            // replacing it.
            m_supportedClusterCapabilities = new SupportedClusterCapabilitiesType(capabilities);
            RegisterNestedObject(m_supportedClusterCapabilities);
        }

        #region LCDeviceCapabilitiesPart

        public override bool IsExternalContactsBoardSupported
        {
            get
            {
                // Always true for this device, whatever capability data has been copied in.
                return true;
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Lets the base create new instances of this type for a given root; the cast requires a
        /// PumpValveClusterCapabilities.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new PumpValveClusterDeviceCapabilityType((PumpValveClusterCapabilities)root);
        }

        #endregion

        #region Copy

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PumpValveClusterDeviceCapabilityType srcBusinessObject = (PumpValveClusterDeviceCapabilityType)src;

            // The nested object copies itself from the source's nested object; the reference is
            // kept.
            this.SupportedClusterCapabilities.CopyFrom(srcBusinessObject.SupportedClusterCapabilities);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType srcObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterCapabilityType)serObj;

            // FromSerObject receives the existing nested object together with the serializer's
            // SupportedClusterCapabilities part.
            FromSerObject(this.SupportedClusterCapabilities, srcObject.SupportedClusterCapabilities);
        }

        #endregion
    }
}
