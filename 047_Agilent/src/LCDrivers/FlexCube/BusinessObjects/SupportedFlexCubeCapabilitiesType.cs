namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;

    using System;

    public sealed class SupportedFlexCubeCapabilitiesType : DeviceCapabilitiesPart, ISupportedFlexCubeCapabilities {
        private SupportedFlexCubePumpCapabilitiesType m_pumpCapabilitiesField;

        /// <summary>
        /// Create a SupportedFlexCubeCapabilitiesType object with its default values.
        /// </summary>
        /// <param name="root">The root business capabilities object.</param>
        public SupportedFlexCubeCapabilitiesType(FlexCubeDeviceCapabilities root)
            : base(root) {
            // Created once here and registered as nested, so the pump limits belong to this
            // object's nested set and are never replaced; the setter is private.
            this.m_pumpCapabilitiesField = new SupportedFlexCubePumpCapabilitiesType(root);
            RegisterNestedObject(m_pumpCapabilitiesField);
        }

        #region Public Properties

        /*! Describe the limits of the pump part of the device in this nested class */
        public SupportedFlexCubePumpCapabilitiesType PumpCapabilities {
            get {
                return this.m_pumpCapabilitiesField;
            }
            private set {
                if ((this.m_pumpCapabilitiesField != value)) {
                    this.m_pumpCapabilitiesField = value;
                    OnPropertyChanged("PumpCapabilities");
                }
            }
        }

        /*! Describe the limits of the pump part of the device in this nested class */
        ISupportedFlexCubePumpCapabilitiesType ISupportedFlexCubeCapabilities.PumpCapabilities {
            get {
                return this.m_pumpCapabilitiesField;
            }
        }
        #endregion

        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            var srcTyped = (SupportedFlexCubeCapabilitiesType)src;
            // Copies into the existing pump object rather than replacing the reference, so the
            // registered nested instance stays the same one.
            PumpCapabilities.CopyFrom(srcTyped.PumpCapabilities);
        }

        protected override void OnCopyFromSerializer(Object serObj) {
            base.OnCopyFromSerializer(serObj);
            var serializerObject = (Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubeCapabilitiesType)serObj;
            // Fills the existing pump capabilities object in place from the serializer's nested
            // data.
            FromSerObject(PumpCapabilities, serializerObject.PumpCapabilities);
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new FlexCubeDeviceCapabilities Root {
            // Hides the base Root with the FlexCube type; the cast holds because the constructor
            // only accepts FlexCubeDeviceCapabilities.
            get {
                return (FlexCubeDeviceCapabilities)base.Root;
            }
        }
    }
}
