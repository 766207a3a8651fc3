using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.PumpValveCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Links one pump channel, together with its internal SSV position, to an entry in the root's
    /// valve configuration list.
    /// </summary>
    public sealed class ChannelConfig : Agilent.DriverBase.DriverBaseBO.ConfigPart, IChannelConfig
    {
        #region variables
        int m_valveConfigIndex;
        int m_pumpChannel;
        int m_internalSSVPosition;
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelConfig"/> class.
        /// </summary>
        /// <param name="isInfrastructure">Determines if this object was instantiated as part of the infastructure or for customer purposes.</param>
        /// <param name="root">The stated root-instance.</param>
        /// <param name="defaultData">The default data.</param>
        public ChannelConfig(bool isInfrastructure, PumpValveClusterConfig root, ChannelConfig defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            // -1 means no valve is linked to this channel. GetValveDesc and LinkValve on the root
            // must handle that value.
            m_valveConfigIndex = -1;
            m_internalSSVPosition = 0;
        }
        #endregion

        /// <summary>
        /// The index in to the ClusterConfig's valve Configurations list. The default -1 means the corresponding pump channel does not have an SSV.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int ValveConfigIndex
        {
            get
            {
                return m_valveConfigIndex;
            }
            internal set
            {
                if (value != m_valveConfigIndex)
                {
                    m_valveConfigIndex = value;
                    OnPropertyChanged("ValveConfigIndex");
                }
            }
        }

        /// <summary>
        /// For non-extended modules, the value is 0 for Channel 1 and 1 for channel2.
        /// For extended modules, the value is &lt;= 0 (0 if no extension is attached) for module(s) attached to Channel 1 and &gt; 0 for the one(s) attached to Channel 2.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int PumpChannel
        {
            get
            {
                return m_pumpChannel;
            }
            internal set
            {
                if (value != m_pumpChannel)
                {
                    m_pumpChannel = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }

        /// <summary>
        /// In case of a regular LC pump, this value is 0.
        /// In case of a single-piston, single stage pump, the value is 0.
        /// In case of a dual-piston, single stage pump which has an extension module attached, 0 (first extension fitted to channel 1) and 1 (second extension fitted to channel 2).
        /// In case of a quatenary pump 0-3
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int InternalSSVPosition
        {
            get
            {
                return m_internalSSVPosition;
            }
            internal set
            {
                if (value != m_internalSSVPosition)
                {
                    m_internalSSVPosition = value;
                    OnPropertyChanged("InternalSSVPosition");
                }
            }
        }

        public string ChannelDescription
        {
            get
            {
                return ((PumpValveClusterConfig)Root).GetChannelDesc(PumpChannel, InternalSSVPosition, false);
            }
        }

        public string ValveDescription
        {
            get
            {
                return ((PumpValveClusterConfig)Root).GetValveDesc(ValveConfigIndex);
            }
            set
            {
                // The description is turned into an index by the root. The link is changed through
                // the root, not by setting ValveConfigIndex here, so the root can keep all
                // channels consistent.
                int index = ((PumpValveClusterConfig)Root).GetValveConfigIndex(value);
                // Nothing is relinked when the description maps to the valve already linked.
                if (index != ValveConfigIndex)
                {
                    ((PumpValveClusterConfig)Root).LinkValve(index, PumpChannel, InternalSSVPosition);
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The description properties are computed, not stored, so they are reported as changed
            // whenever the values they depend on change.
            if (propertyName == "InternalSSVPosition" || propertyName == "PumpChannel")
            {
                // The recursive call passes a name that matches neither condition, so the
                // recursion stops after one level.
                OnPropertyChanged("ChannelDescription");
            }
            if (propertyName == "ValveConfigIndex")
            {
                OnPropertyChanged("ValveDescription");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new ChannelConfigType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChannelConfig source = (ChannelConfig)src;
            ValveConfigIndex = source.ValveConfigIndex;
            PumpChannel = source.PumpChannel;
            InternalSSVPosition = source.InternalSSVPosition;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ChannelConfigType scsd = (ChannelConfigType)serObj;
            // Restoring the fields in a different order from OnCopyToSerializer is harmless here,
            // because each setter only stores its own value.
            ValveConfigIndex = FromSerInt(scsd.ValveConfigIndex);
            InternalSSVPosition = FromSerInt(scsd.InternalSSVPosition);
            PumpChannel = FromSerInt(scsd.PumpChannel);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ChannelConfigType scsd = (ChannelConfigType)serObj;
            scsd.ValveConfigIndex = ValveConfigIndex;
            scsd.InternalSSVPosition = InternalSSVPosition;
            scsd.PumpChannel = PumpChannel;
        }
    }
}
