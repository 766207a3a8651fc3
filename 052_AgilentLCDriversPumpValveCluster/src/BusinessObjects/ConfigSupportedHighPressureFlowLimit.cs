using Agilent.DriverBase.DriverBaseBO;
using Pump = Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// A constrain for a HighFlowPressureLimit.
    /// </summary>
    public sealed class ConfigSupportedHighPressureFlowLimit : ConfigPart, IConfigSupportedHighPressureFlowLimit
    {
        /// <summary>
        /// Pairs a maximum flow with a high-pressure limit, both taken from the pump capabilities.
        /// No range or ordering between them is enforced here.
        /// </summary>
        private double m_maxFlow;
        private double m_highPressureLimit;

        /// <summary>
        /// Constructor of a part object
        /// </summary>
        /// <param name="isInfrastructure">Is this object be used to configure driver infrastructure?</param>
        /// <param name="root">Root configuration object</param>
        /// <param name="defaultData">Default part or null</param>
        public ConfigSupportedHighPressureFlowLimit(bool isInfrastructure, PumpValveClusterConfig root,
            ConfigSupportedHighPressureFlowLimit defaultData) : base(isInfrastructure, root, defaultData) { }

        /// <summary>
        /// See base class description.
        /// </summary>
        public double MaxFlow
        {
            get { return m_maxFlow; }
            private set
            {
                // Exact double comparison, so any change at all raises a notification, and
                // assigning NaN raises one every time.
                if (m_maxFlow != value)
                {
                    m_maxFlow = value;
                    OnPropertyChanged("MaxFlow");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        public double HighPressureLimit
        {
            get { return m_highPressureLimit; }
            private set
            {
                if (m_highPressureLimit != value)
                {
                    m_highPressureLimit = value;
                    OnPropertyChanged("HighPressureLimit");
                }
            }
        }


        #region ISerializable & ISynchronize members

        /// <summary>
        /// Do real copying of the business object state.
        /// </summary>
        /// <param name="src">A business object as the copy source. 
        /// <para>The source's type is guaranteed as same as the current object.</para></param>
        /// <remarks>
        /// Inherited <see cref="ConfigBaseType" /> objects must handle its own data member copying. 
        /// Always be sure to call the base's method from the derived method as the first action. 
        /// </remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ConfigSupportedHighPressureFlowLimit source = (ConfigSupportedHighPressureFlowLimit) src;

            MaxFlow = source.MaxFlow;
            HighPressureLimit = source.HighPressureLimit;
        }

        /// <summary>
        /// Creates a placeholder serializer object for the element's children.
        /// </summary>
        /// <returns>A new instance of an element serializer object</returns>
        protected override object CreateSerializerObject()
        {
            // Like ConfigSupportedMixerType, this part is only filled from capabilities or another
            // instance, never through XML, so every serializer hook throws.
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Do business object state copying from the serializer structure.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Do serializer structure state copying from the business object.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        #endregion

        /// <summary>
        /// Copy from Capabilities
        /// </summary>
        /// <param name="src">Source of copy</param>
        public void CopyFromCapabilities(Pump::IHighPressureFlowLimitPlausibilityType src)
        {
            // The limits are copied as given, with no range check; negative or zero values are
            // accepted unchanged.
            MaxFlow = src.MaxFlow;
            HighPressureLimit = src.HighPressureLimit;
        }
    }
}
