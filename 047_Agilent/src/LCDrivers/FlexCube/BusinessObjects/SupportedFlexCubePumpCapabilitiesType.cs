/*
 * Read-only pump limits of a FlexCube device: high and low pressure limits in bar, and flow
 * increment, minimum flow and maximum flow in ml/min. Setters are private, so values enter only
 * through OnCopyFrom from another instance or OnCopyFromSerializer from the generated serializer
 * object; this class has no copy-to-serializer override. Each setter raises PropertyChanged only
 * when the value differs.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;

    using System;
    public sealed class SupportedFlexCubePumpCapabilitiesType : DeviceCapabilitiesPart, ISupportedFlexCubePumpCapabilitiesType {

        /// <summary>
        /// Fields stay zero until a copy override fills them, and no range or ordering between low
        /// and high, or min and max, is enforced here.
        /// </summary>
        private int m_highPressureLimitField;

        private int m_lowPressureLimitField;

        private double m_flowIncrementsField;

        private double m_maxFlowField;

        private double m_minFlowField;

        /// <summary>
        /// Create a SupportedFlexCubePumpCapabilitiesType object with its default values.
        /// </summary>
        /// <param name="root">The root business capabilities object.</param>
        public SupportedFlexCubePumpCapabilitiesType(CapabilitiesBaseType root)
            : base(root) {
        }

        #region Public Properties

        //! Numeric value describing the high pressure limit of the device (unit: bar)
        public int HighPressureLimit {
            get {
                return this.m_highPressureLimitField;
            }
            // The private setter keeps outside code from changing a capability; the equality check
            // suppresses redundant notifications.
            private set {
                if ((this.m_highPressureLimitField != value)) {
                    this.m_highPressureLimitField = value;
                    OnPropertyChanged("HighPressureLimit");
                }
            }
        }

        //! Numeric value describing the low pressure limit of the device (unit: bar)
        public int LowPressureLimit {
            get {
                return this.m_lowPressureLimitField;
            }
            private set {
                if ((this.m_lowPressureLimitField != value)) {
                    this.m_lowPressureLimitField = value;
                    OnPropertyChanged("LowPressureLimit");
                }
            }
        }

        //! Numeric value for the flow incrementation (unit: ml/min)
        public double FlowIncrements {
            get {
                return this.m_flowIncrementsField;
            }
            private set {
                if ((this.m_flowIncrementsField != value)) {
                    // Doubles are compared exactly, so for example 0.1 against 0.1000000001 counts
                    // as a change.
                    this.m_flowIncrementsField = value;
                    OnPropertyChanged("FlowIncrements");
                }
            }
        }

        //! Numeric value describing the maximum of the global flow rate (unit: ml/min)
        public double MaxFlow {
            get {
                return this.m_maxFlowField;
            }
            private set {
                if ((this.m_maxFlowField != value)) {
                    this.m_maxFlowField = value;
                    OnPropertyChanged("MaxFlow");
                }
            }
        }
    
        //! Numeric value describing the minimum of the flow rate (unit: ml/min)
        public double MinFlow {
            get {
                return this.m_minFlowField;
            }
            private set {
                if ((this.m_minFlowField != value)) {
                    this.m_minFlowField = value;
                    OnPropertyChanged("MinFlow");
                }
            }
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if src is any other type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            var srcTyped = (SupportedFlexCubePumpCapabilitiesType)src;
            // Assigning through the setters means each differing value raises its own
            // PropertyChanged, up to five notifications per copy.
            this.HighPressureLimit = srcTyped.HighPressureLimit;
            this.LowPressureLimit = srcTyped.LowPressureLimit;
            this.FlowIncrements = srcTyped.FlowIncrements;
            this.MaxFlow = srcTyped.MaxFlow;
            this.MinFlow = srcTyped.MinFlow;
        }

        protected override void OnCopyFromSerializer(Object serObj) {
            base.OnCopyFromSerializer(serObj);
            var serializerObject = (Agilent.LCDrivers.FlexCube.Serializer.SupportedFlexCubePumpCapabilitiesType)serObj;
            // Serializer values are taken as they are, with no specified flags or defaults, so a
            // zero from the serializer is stored as zero.
            this.HighPressureLimit = serializerObject.HighPressureLimit;
            this.LowPressureLimit = serializerObject.LowPressureLimit;
            this.FlowIncrements = serializerObject.FlowIncrements;
            this.MaxFlow = serializerObject.MaxFlow;
            this.MinFlow = serializerObject.MinFlow;
        }
    }
}
