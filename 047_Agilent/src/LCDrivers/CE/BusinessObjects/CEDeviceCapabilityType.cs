/*
 * Describes what a CE device supports and carries a nested SupportedCECapabilitiesType that shares
 * the same root and is registered as a nested object. It reports no support for an external
 * contacts board. Copying from another instance or from a serializer object runs the base logic
 * first and then hands the nested part its counterpart.
 */
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class CEDeviceCapabilityType : LCDeviceCapabilityBaseType, ICEDeviceCapability
    {
        private readonly SupportedCECapabilitiesType m_supportedCECapabilities;

        internal CEDeviceCapabilityType(CEDeviceCapabilities root)
            : base(root)
        {
            m_supportedCECapabilities = new SupportedCECapabilitiesType(root);
            RegisterNestedObject(m_supportedCECapabilities);
        }


        /// <summary>
        /// Container for the supported CE capabilities.
        /// </summary>
        public SupportedCECapabilitiesType SupportedCECapabilities
        {
            get { return m_supportedCECapabilities; }
        }

        ISupportedCECapabilities ICEDeviceCapability.SupportedCECapabilities
        {
            get { return SupportedCECapabilities; }
        }

        /// <summary>
        /// Factory used by the base class to create new instances; root must be a
        /// CEDeviceCapabilities, or the cast throws.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new CEDeviceCapabilityType((CEDeviceCapabilities)root);
        }

        public override bool IsExternalContactsBoardSupported
        {
            get { return false; }
        }

        #region serializer handling

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            CEDeviceCapabilityType data = (CEDeviceCapabilityType)src;
            SupportedCECapabilities.CopyFrom(data.SupportedCECapabilities);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.CEDeviceCapabilityType serData = (Serializer.CEDeviceCapabilityType)serObj;
            // The nested part loads itself from the serializer's SupportedCECapabilities member.
            SupportedCECapabilities.FromSerializer(serData.SupportedCECapabilities);
        }
        #endregion
    }
}
