using System;
using Agilent.LCDrivers.Valve.BusinessObjects;


using Agilent.DriverBase.DriverBaseBO;
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Holds Capability information about the valve module.
    /// </summary>
    public sealed class ConfigSupportedValveCapabilities : Agilent.DriverBase.DriverBaseBO.ConfigPart, IConfigSupportedValveCapabilities
    {
        #region Constructors and initializations

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigSupportedValveCapabilities"/> class.
        /// </summary>
        /// <param name="isInfrastructure">Determines if this object was instantiated as part of the infastructure or for customer purposes.</param>
        /// <param name="root">The stated root-instance.</param>
        /// <param name="defaultData">The default data.</param>
        public ConfigSupportedValveCapabilities(bool isInfrastructure,
                                                          PumpValveClusterConfig root,
                                                          ConfigSupportedValveCapabilities defaultData) :
            base(isInfrastructure, root, defaultData)
        {
        }
        #endregion

        #region variables
        /// <summary>
        /// Both counts default to 0 until one of the copy methods fills them.
        /// </summary>
        int m_numberOfPositions;
        int m_numberOfPorts;
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the number of valve positions
        /// </summary>
        public int NumberOfPositions
        {
            get
            {
                return m_numberOfPositions;
            }
            set
            {
                if (m_numberOfPositions != value)
                {
                    m_numberOfPositions = value;
                    OnPropertyChanged("NumberOfPositions");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of ports per stator of the valve module.
        /// </summary>
        public int NumberOfPorts
        {
            get
            {
                return m_numberOfPorts;
            }
            set
            {
                if (m_numberOfPorts != value)
                {
                    m_numberOfPorts = value;
                    OnPropertyChanged("NumberOfPorts");
                }
            }
        }
        #endregion

        #region member implementation

        /// <summary>
        /// Copies the data of the source instance.
        /// </summary>
        /// <param name="src">The source instance.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a
            // ConfigSupportedValveCapabilities.
            ConfigSupportedValveCapabilities source = (ConfigSupportedValveCapabilities)src;
            NumberOfPositions = source.NumberOfPositions;
            NumberOfPorts = source.NumberOfPorts;
        }

        /// <summary>
        /// Copies data from the ValveDriver interface ISupportedValveCapabilities
        /// </summary>
        /// <param name="source">The data source</param>
        public void CopyFromCapabilities(ISupportedValveCapabilities source)
        {
            // Unlike the pump capabilities, the setters here are public, so these values can also
            // be changed from outside between copies.
            NumberOfPorts = source.NumberOfPorts;
            NumberOfPositions = source.NumberOfPositions;
        }

        /// <summary>
        /// Copies data from the ValveConfiguration
        /// </summary>
        /// <param name="valveConfig">the valve configuration</param>
        internal void CopyFromValveConfig(IValveConfiguration valveConfig)
        {
            // This reads the counts from a live valve configuration, whereas CopyFromCapabilities
            // reads them from driver capability data. The values are the same, only the source
            // differs.
            NumberOfPorts = valveConfig.NumPorts;
            NumberOfPositions = valveConfig.NumPositions;
        }

        /// <summary>
        /// Creates the specific serializer object of a derrived class.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // Serializing this part on its own always throws.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Copies the data of the specific serializer data class to the instance.
        /// </summary>
        /// <param name="serObj">The serializer data class.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Copies the instance data to the specific serializer data class.
        /// </summary>
        /// <param name="serObj">The serializer data class.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
