/*
 * Holds the settings of one pump in a pump cluster and keeps its derived channel data in step with
 * its position. PumpChannel is the single input: when it changes, OnPropertyChanged recomputes
 * ChannelId, ChannelName and IsClusterMaster, with channel 0 as the master. AdaptModuleType
 * rewrites a module type string so it carries a Master or Slave suffix that matches that role.
 * CreatePumpConfigBo uses it to build a standalone pump configuration through the pump service.
 * The copy overrides move the two installed-hardware flags and the channel between business
 * objects, serializer objects and plain pump configurations.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
    using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

    /// <summary>
    /// Business object representing a pump sub config of the PrepPumpCluster driver plug-in
    /// </summary>
    public sealed class PumpSubConfigType : SubConfigBase, IPumpSubConfigType
    {
        private bool m_isExternalContactsBoardInstalled;
        private bool m_isSealWashInstalled;
        /// <summary>
        /// ChannelId, IsClusterMaster and ChannelName have private setters and are written only by
        /// the Update methods, so after construction these fields follow m_pumpChannel.
        /// </summary>
        private ChannelIdEnum m_channelId;
        private int m_pumpChannel;
        private bool m_isClusterMaster;
        private string m_channelName;

        public PumpSubConfigType(bool isInfrastructure, PrepPumpClusterConfig root, PumpSubConfigType defaultData) :
            base(isInfrastructure, (LCConfigBaseType)root, defaultData)
        {
            // Init. sub config enumeration etc.
            UpdateChannelId();
            UpdateIsClasterMaster();
            UpdateChannelName();
        }

        /// <summary>
        /// Contructs the EnumerationValues for the combo boxes in the GUI
        /// </summary>
        /// <returns>Channel Id enumeration string list.</returns>
        public static List<EnumerationValue> GetChannelIdEnumStringList()
        {
            // Entries are in channel order A to D, matching the indices 0 to 3 that GetChannelId
            // maps to these values.
            List<EnumerationValue> list = new List<EnumerationValue>();
            
            list.Add(new EnumerationValue(PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_A, ChannelIdEnum.Channel_A));            
            list.Add(new EnumerationValue(PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_B, ChannelIdEnum.Channel_B));
            list.Add(new EnumerationValue(PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_C, ChannelIdEnum.Channel_C));
            list.Add(new EnumerationValue(PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_D, ChannelIdEnum.Channel_D));
                        
            return list;
        }
                
        /// <summary>
        /// Is the external contacts board installed?
        /// </summary>
        public bool IsExternalContactsBoardInstalled
        {
            get { return m_isExternalContactsBoardInstalled; }
            set
            {
                if (m_isExternalContactsBoardInstalled != value)
                {
                    m_isExternalContactsBoardInstalled = value;
                    OnPropertyChanged("IsExternalContactsBoardInstalled");
                }
            }
        }

        /// <summary>
        /// Is internal seal wash installed?
        /// </summary>
        public bool IsSealWashInstalled
        {
            get { return m_isSealWashInstalled; }
            set
            {
                if (m_isSealWashInstalled != value)
                {
                    m_isSealWashInstalled = value;
                    OnPropertyChanged("IsSealWashInstalled");
                }
            }
        }
        
        /// <summary>
        /// The cluster channel.
        /// </summary>       
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public ChannelIdEnum ChannelId
        {
            get { return m_channelId; }
            private set
            {
                if (m_channelId != value)
                {
                    m_channelId = value;
                    OnPropertyChanged("ChannelId");
                }
            }
        }

        /// <summary>
        /// Display name of the channel, taken from the same resource strings as the combo box list.
        /// It is read-only outside the class because it is derived from PumpChannel.
        /// </summary>
        public string ChannelName
        {
            get { return m_channelName; }
            private set
            {
                if (m_channelName != value)
                {
                    m_channelName = value;
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// Get the cluster channel.
        /// Pump named internal as there was problems with serializer with same named property as sub config class.
        /// Duplication of duplicated xml sub-tag names.
        /// </summary>       
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int PumpChannel
        {
            get { return m_pumpChannel; }
            // A new value raises OnPropertyChanged, which recomputes ChannelId, IsClusterMaster
            // and ChannelName. An equal value changes nothing.
            internal set
            {
                if (m_pumpChannel != value)
                {
                    m_pumpChannel = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }

        /// <summary>
        /// True only for channel 0, the first entry of the cluster list.
        /// </summary>
        public bool IsClusterMaster
        {
            get { return m_isClusterMaster; }
            private set
            {
                if (m_isClusterMaster != value)
                {
                    m_isClusterMaster = value;
                    OnPropertyChanged("IsClusterMaster");
                }
            }
        }

        private void UpdateChannelId()
        {
            ChannelId = GetChannelId(PumpChannel);
        }

        private void UpdateChannelName()
        {
            // Uses the same mapping as GetChannelId: 1, 2 and 3 give D, C and B in reverse order
            // of the cases, and every other value, including 0 and negative numbers, gives A.
            switch (PumpChannel)
            {
                case 3:
                    ChannelName = PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_D;
                    break;
                case 2:
                    ChannelName = PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_C;
                    break;
                case 1:
                    ChannelName = PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_B;
                    break;
                default:
                    ChannelName = PrepPumpClusterConfigResources.Enum_ChannelIdEnum_Channel_A;
                    break;
            }
        }

        private void UpdateIsClasterMaster()
        {
            IsClusterMaster = (PumpChannel == 0);
        }
        
        /// <summary>
        /// Example: 2 returns Channel_C, while 5 falls to the default and returns Channel_A, the
        /// same result as 0.
        /// </summary>
        private static ChannelIdEnum GetChannelId(int pumpChannel)
        {
            switch (pumpChannel)
            {
                case 3: return ChannelIdEnum.Channel_D;
                case 2: return ChannelIdEnum.Channel_C;
                case 1: return ChannelIdEnum.Channel_B;
                default: return ChannelIdEnum.Channel_A;
            }
        }

        /// <summary>
        /// Normalises a module type so it ends in one role suffix. Example:
        /// "ABCPrepPumpClusterSlave" with isClusterMaster true has the suffix found at index 3, is
        /// cut to "ABC" and becomes "ABCPrepPumpClusterMaster". A null or empty input first becomes
        /// the fixed default type.
        /// </summary>
        internal static void AdaptModuleType(ref string moduleType, bool isClusterMaster)
        {
            if (String.IsNullOrEmpty(moduleType))
            {
                moduleType = "G1361A";
            }

            // remove an existing "PrepPumpCluster..." suffix 
            int indexSuffix = moduleType.IndexOf("PrepPumpCluster");
            // Because the test is greater than zero, only a suffix preceded by at least one
            // character is cut.
            if (indexSuffix > 0)
            {
                moduleType = moduleType.Substring(0, indexSuffix);
            }

            // add a generic "PrepPumpCluster<Master|Slave>" suffix 
            if (isClusterMaster)
            {
                moduleType = moduleType + "PrepPumpClusterMaster";
            }
            else
            {
                moduleType = moduleType + "PrepPumpClusterSlave";
            }
        }

        /// <summary>
        /// The module type is adapted to this pump's current role before the pump service creates
        /// the object. The result then receives this sub config's firmware revision, display type
        /// and serial number.
        /// </summary>
        public PumpConfigBO CreatePumpConfigBo(string moduleType)
        {
            AdaptModuleType(ref moduleType, IsClusterMaster);
            return InitPumpConfigBo((PumpConfigBO)((IConfigBOService)Agilent.LCDrivers.Pump.BusinessObjects.Services.Service).Create(Root.ServiceProvider, moduleType));
        }

        public PumpConfigBO CreatePumpConfigBo()
        {
            // Uses the stored ModuleType. If it already carries the suffix for the current role,
            // adapting it strips and re-adds the same suffix.
            return CreatePumpConfigBo(ModuleType);
        }

        private PumpConfigBO InitPumpConfigBo(PumpConfigBO configBo)
        {
            configBo.Config.FirmwareRevision = this.FirmwareRevision;
            configBo.Config.ModuleDisplayType = this.ModuleDisplayType;
            configBo.Config.SerialNumber = this.SerialNumber;
            return configBo;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // The base is notified first. The Update methods then raise change events under other
            // property names, which match no case here, so the chain stops after one level.
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "PumpChannel":
                    UpdateChannelId();
                    UpdateIsClasterMaster();
                    UpdateChannelName();
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpSubConfigType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PumpSubConfigType source = (PumpSubConfigType)src;
            this.IsExternalContactsBoardInstalled = source.IsExternalContactsBoardInstalled;
            this.IsSealWashInstalled = source.IsSealWashInstalled;
            // PumpChannel goes through its setter, so a changed channel also recomputes the
            // derived channel values on this copy.
            this.PumpChannel = source.PumpChannel;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PumpSubConfigType ser = (Serializer.PumpSubConfigType)serObj;

            IsExternalContactsBoardInstalled = FromSerBool(ser.IsExternalContactsBoardInstalled);
            IsSealWashInstalled = FromSerBool(ser.IsSealWashInstalled);
            // The stored channel restores ChannelId, ChannelName and the master role through the
            // setter.
            PumpChannel = FromSerInt(ser.PumpChannel);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PumpSubConfigType ser = (Serializer.PumpSubConfigType)serObj;

            ser.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            ser.IsSealWashInstalled = IsSealWashInstalled;
            ser.PumpChannel = PumpChannel;
        }

        protected override void OnCopyFromSubConfig(LCConfigBaseType src)
        {
            base.OnCopyFromSubConfig(src);
            // A plain pump configuration carries no cluster channel, so only the two hardware
            // flags are taken and PumpChannel keeps its value.
            PumpConfig pm = (PumpConfig)src;

            this.IsExternalContactsBoardInstalled = pm.IsExternalContactsBoardInstalled;
            this.IsSealWashInstalled = pm.IsSealWashInstalled;
        }

        protected override void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            base.OnCopyToSubConfig(dest);
            dest.IsExternalContactsBoardInstalled = false;
            
            // Only the hardware flags are written into the pump configuration; the cluster
            // position is not part of it.
            PumpConfig pm = (PumpConfig)dest;
            pm.IsExternalContactsBoardInstalled = this.IsExternalContactsBoardInstalled;
            pm.IsSealWashInstalled = this.IsSealWashInstalled;
        }
    }
}
