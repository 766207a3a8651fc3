/*
 * FlexCube device capability that owns one nested SupportedFlexCubeCapabilitiesType, created with
 * the same capabilities root and registered as a nested object. Copying from another instance or
 * from a serializer object runs the base copy first and then delegates the nested part to that
 * part's own copy logic. The external contacts board is always reported as unsupported.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.FlexCube.Serializer;
    using Agilent.LCDrivers.LCBaseBO;


    using System;

    public sealed class FlexCubeDeviceCapabilityType : LCDeviceCapabilityBaseType, IFlexCubeDeviceCapability {
        private readonly SupportedFlexCubeCapabilitiesType m_supportedFlexCubeCapabilities;

        internal FlexCubeDeviceCapabilityType(FlexCubeDeviceCapabilities root)
            : base(root) {
            this.m_supportedFlexCubeCapabilities = new SupportedFlexCubeCapabilitiesType(root);
            // Registration passes the nested part to the base class's nested-object handling.
            RegisterNestedObject(m_supportedFlexCubeCapabilities);
        }

        /// <summary>
        /// Factory the base uses to create another instance of this same type for a given root; the
        /// cast throws for a root of any other capabilities type.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) {
            return new FlexCubeDeviceCapabilityType((FlexCubeDeviceCapabilities)root);
        }

        #region Public Properties

        /*! Describe the supported capabilities of the device in this nested class */
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public SupportedFlexCubeCapabilitiesType SupportedFlexCubeCapabilities {
            get {
                return this.m_supportedFlexCubeCapabilities;
            }
        }

        /*! Describe the supported capabilities of the device in this nested class */
        ISupportedFlexCubeCapabilities IFlexCubeDeviceCapability.SupportedFlexCubeCapabilities {
            // The interface view returns the same nested instance as the public property.
            get {
                return this.SupportedFlexCubeCapabilities;
            }
        }
        #endregion

        public override Boolean IsExternalContactsBoardSupported => false;

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            var srcTyped = (FlexCubeDeviceCapabilityType)src;
            this.SupportedFlexCubeCapabilities.CopyFrom(srcTyped.SupportedFlexCubeCapabilities);
        }

        protected override void OnCopyFromSerializer(Object serObj) {
            base.OnCopyFromSerializer(serObj);
            var serializerObject = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceCapabilityType)serObj;
            // The field is readonly, so serializer data is copied into the existing nested
            // instance rather than replacing it.
            FromSerObject((SupportedFlexCubeCapabilitiesType)SupportedFlexCubeCapabilities, serializerObject.SupportedFlexCubeCapabilities);
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeDeviceCapabilities Root {
            get {
                // Hides the base Root with a typed version; the cast relies on construction with a
                // FlexCubeDeviceCapabilities root.
                return (FlexCubeDeviceCapabilities)base.Root;
            }
        }
    }
}
