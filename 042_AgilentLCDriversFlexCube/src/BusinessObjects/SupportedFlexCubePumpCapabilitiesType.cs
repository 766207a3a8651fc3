using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Supported flexcube pump capabilities object
    /// </summary>
    public sealed class SupportedFlexCubePumpCapabilitiesType :
        DeviceCapabilitiesPart, 
        ISupportedFlexCubePumpCapabilitiesType
    {
        #region Fields
        /// <summary>
        /// Pressure limits are whole numbers in MPa. Flow values are doubles in ml/min.
        /// </summary>
        int m_highPressureLimitField;
        int m_lowPressureLimitField;
        double m_flowIncrementsField;
        double m_maxFlowField;
        double m_minFlowField;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SupportedFlexCubePumpCapabilitiesType"/> class.
        /// </summary>
        /// <param name="root">The root object</param>
        public SupportedFlexCubePumpCapabilitiesType(CapabilitiesBaseType root) : base(root)
        {            
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the high pressure limit [Mpa].
        /// </summary>
        public int HighPressureLimit
        {
            get
            {
                return m_highPressureLimitField;
            }
            // The setter is private, so callers only read these limits. They change only through
            // OnCopyFrom and OnCopyFromSerializer.
            private set
            {
                // A change event is raised only when the value differs, so copying equal values
                // fires no events.
                if (this.m_highPressureLimitField != value)
                {
                    this.m_highPressureLimitField = value;
                    this.OnPropertyChanged("HighPressureLimit");
                }
            }
        }

        /// <summary>
        /// Gets the low pressure limit [Mpa].
        /// </summary>
        public int LowPressureLimit
        {
            get
            {
                return this.m_lowPressureLimitField;
            }
            private set
            {
                if (this.m_lowPressureLimitField != value)
                {
                    this.m_lowPressureLimitField = value;
                    this.OnPropertyChanged("LowPressureLimit");
                }
            }
        }

        /// <summary>
        /// Gets the flow increments [ml/min].
        /// </summary>
        public double FlowIncrements
        {
            get
            {
                return this.m_flowIncrementsField;
            }
            private set
            {
                // Exact double comparison: any difference, however small, counts as a change and
                // raises the event.
                if (this.m_flowIncrementsField != value)
                {
                    this.m_flowIncrementsField = value;
                    this.OnPropertyChanged("FlowIncrements");
                }
            }
        }

        /// <summary>
        /// Gets the maximum flow [ml/min].
        /// </summary>
        public double MaxFlow
        {
            get
            {
                return this.m_maxFlowField;
            }
            private set
            {
                if (this.m_maxFlowField != value)
                {
                    this.m_maxFlowField = value;
                    this.OnPropertyChanged("MaxFlow");
                }
            }
        }

        /// <summary>
        /// Gets the minimum flow [ml/min].
        /// </summary>
        public double MinFlow
        {
            get
            {
                return this.m_minFlowField;
            }
            private set
            {
                if (this.m_minFlowField != value)
                {
                    this.m_minFlowField = value;
                    this.OnPropertyChanged("MinFlow");
                }
            }
        } 
        #endregion

        #region Business Object overrides
        /// <summary>
        /// CopyFrom() template method.
        /// Derived classes are suppossed to implement CopyFrom() behavior to
        /// copy data members from given object.
        /// </summary>
        /// <param name="src">source object to copy FROM</param>
        /// <remarks>OnCopyFrom() problem from base class BusinessObject.</remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws if src is not a SupportedFlexCubePumpCapabilitiesType.
            var source = (SupportedFlexCubePumpCapabilitiesType)src;

            // Each limit is taken one to one from the source. Every value that differs raises its
            // own change event.
            HighPressureLimit = source.HighPressureLimit;
            LowPressureLimit = source.LowPressureLimit;
            FlowIncrements = source.FlowIncrements;
            MaxFlow = source.MaxFlow;
            MinFlow = source.MinFlow;
        }

        /// <summary>
        /// Called when [copy from serializer]. OnCopyFromSerializer() template method.
        /// </summary>
        /// <param name="serObj">The serialized business object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // serObj must be the serializer counterpart of this type, otherwise the cast throws.
            var supportedPumpSettings = (Serializer.SupportedFlexCubePumpCapabilitiesType)serObj;

            HighPressureLimit = supportedPumpSettings.HighPressureLimit;

            LowPressureLimit = supportedPumpSettings.LowPressureLimit;

            FlowIncrements = supportedPumpSettings.FlowIncrements;

            MaxFlow = supportedPumpSettings.MaxFlow;

            MinFlow = supportedPumpSettings.MinFlow;
        }
        #endregion
    }
}
