/*
 * Root object of the device settings. Five complex children are left out of the XML when null, and
 * five value members are always written. The root element is named PrepPumpClusterDeviceSettings,
 * and its nested wrapper classes carry the bottle and pump lists.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("PrepPumpClusterDeviceSettings", Namespace="", IsNullable=false)]
    public partial class PrepPumpClusterDeviceSettings 
    {
        
        /// <summary>
        /// Shared turn-on type from the LCBaseBO serializer namespace. When null, Write14 leaves it
        /// out and Read14 leaves it null.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType automaticTurnOnField;
        
        /// <summary>
        /// Wrapper whose list holds one entry per pump sub-device. It is null until assigned or
        /// read, while the list inside it is never null after a read.
        /// </summary>
        private PrepPumpClusterDeviceSettingsPumpSubDeviceSettings pumpSubDeviceSettingsField;
        
        private PrepPumpClusterDeviceSettingsBottleSolvents bottleSolventsField;
        
        private bool bottleSolventLimitErrorOnField;
        
        private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
        
        /// <summary>
        /// Serialized as a plain bool element. Unlike the XmlSerializer XSpecified convention, it
        /// does not control whether BottleSolvents is written.
        /// </summary>
        private bool bottleSolventsSpecifiedInDeviceSettingsField;
        
        private PurgeType purgeField;
        
        /// <summary>
        /// Serialized as a plain bool, independent of whether Purge is null.
        /// </summary>
        private bool purgeSpecifiedInDeviceSettingsField;
        
        /// <summary>
        /// Defaults to Off, the zero enum value. It is always written, so a default object writes
        /// PumpPower as Off.
        /// </summary>
        private DeviceSettingsPumpPowerEnum pumpPowerField;
        
        /// <summary>
        /// A plain bool element. It has no effect on whether PumpPower is written.
        /// </summary>
        private bool pumpPowerSpecifiedInDeviceSettingsField;

        public Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType AutomaticTurnOn {
            get { return this.automaticTurnOnField; }
            set { this.automaticTurnOnField = value;}
        }
        
        public PrepPumpClusterDeviceSettingsPumpSubDeviceSettings PumpSubDeviceSettings {
            get { return this.pumpSubDeviceSettingsField; }
            set { this.pumpSubDeviceSettingsField = value;}
        }
        
        public PrepPumpClusterDeviceSettingsBottleSolvents BottleSolvents {
            get { return this.bottleSolventsField; }
            set { this.bottleSolventsField = value;}
        }
        
        public bool BottleSolventLimitErrorOn {
            get { return this.bottleSolventLimitErrorOnField; }
            set { this.bottleSolventLimitErrorOnField = value;}
        }
        
        public BottleSolventNotReadyLimitType BottleSolventNotReadyLimit {
            get { return this.bottleSolventNotReadyLimitField; }
            set { this.bottleSolventNotReadyLimitField = value;}
        }
        
        public bool BottleSolventsSpecifiedInDeviceSettings {
            get { return this.bottleSolventsSpecifiedInDeviceSettingsField; }
            set { this.bottleSolventsSpecifiedInDeviceSettingsField = value;}
        }
        
        public PurgeType Purge {
            get { return this.purgeField; }
            set { this.purgeField = value;}
        }
        
        public bool PurgeSpecifiedInDeviceSettings {
            get { return this.purgeSpecifiedInDeviceSettingsField; }
            set { this.purgeSpecifiedInDeviceSettingsField = value;}
        }
        
        public DeviceSettingsPumpPowerEnum PumpPower {
            get { return this.pumpPowerField; }
            set { this.pumpPowerField = value;}
        }
        
        public bool PumpPowerSpecifiedInDeviceSettings {
            get { return this.pumpPowerSpecifiedInDeviceSettingsField; }
            set { this.pumpPowerSpecifiedInDeviceSettingsField = value;}
        }
    }
}
