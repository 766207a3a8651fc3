using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("", Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrepPumpClusterDeviceSettings : DeviceSettingsBaseType {
        
        private PrepPumpClusterDeviceSettingsPumpSubDeviceSettings pumpSubDeviceSettingsField;
        
        private PrepPumpClusterDeviceSettingsBottleSolvents bottleSolventsField;
        
        private bool bottleSolventLimitErrorOnField;
        
        private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
        
        private bool bottleSolventsSpecifiedInDeviceSettingsField;
        
        private PurgeType purgeField;
        
        private bool purgeSpecifiedInDeviceSettingsField;
        
        private DeviceSettingsPumpPowerEnum pumpPowerField;
        
        private bool pumpPowerSpecifiedInDeviceSettingsField;
        
        public PrepPumpClusterDeviceSettingsPumpSubDeviceSettings PumpSubDeviceSettings {
            get {
                return this.pumpSubDeviceSettingsField;
            }
            set {
                this.pumpSubDeviceSettingsField = value;
            }
        }
        
        public PrepPumpClusterDeviceSettingsBottleSolvents BottleSolvents {
            get {
                return this.bottleSolventsField;
            }
            set {
                this.bottleSolventsField = value;
            }
        }
        
        public bool BottleSolventLimitErrorOn {
            get {
                return this.bottleSolventLimitErrorOnField;
            }
            set {
                this.bottleSolventLimitErrorOnField = value;
            }
        }
        
        public BottleSolventNotReadyLimitType BottleSolventNotReadyLimit {
            get {
                return this.bottleSolventNotReadyLimitField;
            }
            set {
                this.bottleSolventNotReadyLimitField = value;
            }
        }
        
        public bool BottleSolventsSpecifiedInDeviceSettings {
            get {
                return this.bottleSolventsSpecifiedInDeviceSettingsField;
            }
            set {
                this.bottleSolventsSpecifiedInDeviceSettingsField = value;
            }
        }
        
        public PurgeType Purge {
            get {
                return this.purgeField;
            }
            set {
                this.purgeField = value;
            }
        }
        
        public bool PurgeSpecifiedInDeviceSettings {
            get {
                return this.purgeSpecifiedInDeviceSettingsField;
            }
            set {
                this.purgeSpecifiedInDeviceSettingsField = value;
            }
        }
        
        public DeviceSettingsPumpPowerEnum PumpPower {
            get {
                return this.pumpPowerField;
            }
            set {
                this.pumpPowerField = value;
            }
        }
        
        public bool PumpPowerSpecifiedInDeviceSettings {
            get {
                return this.pumpPowerSpecifiedInDeviceSettingsField;
            }
            set {
                this.pumpPowerSpecifiedInDeviceSettingsField = value;
            }
        }
    }
}
