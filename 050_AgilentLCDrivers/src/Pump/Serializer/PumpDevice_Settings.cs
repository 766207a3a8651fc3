namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class PumpDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        private PurgeType purgeField;
        private SealWashType sealWashField;
        private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
        private bool bottleSolventLimitErrorOnField;
        private BottleSolventsType bottleSolventsField;
        private WasteBottleType wasteBottleField;
        private bool wasteBottleLimitErrorOnField;
        private bool wasteBottleLimitErrorOnFieldSpecified;
        private BottleSolventNotReadyLimitType wasteBottleNotReadyLimitField;
        private ExtendedPurgeType extendedPurgeField;
        private FastCompositionChangeSettingsType fastCompositionChangeField;
        private CapNanoPurgeType capNanoPurgeField;
        private PrepPurgeValveType prepPurgeValveField;
        private SealWashRunModeEnum sealWashRunModeField;
        private bool sealWashRunModeFieldSpecified;
        
        public PurgeType Purge {
            get {
                return this.purgeField;
            }
            set {
                this.purgeField = value;
            }
        }
        
        public SealWashType SealWash {
            get {
                return this.sealWashField;
            }
            set {
                this.sealWashField = value;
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
        
        public bool BottleSolventLimitErrorOn {
            get {
                return this.bottleSolventLimitErrorOnField;
            }
            set {
                this.bottleSolventLimitErrorOnField = value;
            }
        }
        
        public BottleSolventsType BottleSolvents {
            get {
                return this.bottleSolventsField;
            }
            set {
                this.bottleSolventsField = value;
            }
        }
        
        public WasteBottleType WasteBottle {
            get {
                return this.wasteBottleField;
            }
            set {
                this.wasteBottleField = value;
            }
        }
        
        public bool WasteBottleLimitErrorOn {
            get {
                return this.wasteBottleLimitErrorOnField;
            }
            set {
                this.wasteBottleLimitErrorOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WasteBottleLimitErrorOnSpecified {
            get {
                return this.wasteBottleLimitErrorOnFieldSpecified;
            }
            set {
                this.wasteBottleLimitErrorOnFieldSpecified = value;
            }
        }
        
        public BottleSolventNotReadyLimitType WasteBottleNotReadyLimit {
            get {
                return this.wasteBottleNotReadyLimitField;
            }
            set {
                this.wasteBottleNotReadyLimitField = value;
            }
        }
        
        public ExtendedPurgeType ExtendedPurge {
            get {
                return this.extendedPurgeField;
            }
            set {
                this.extendedPurgeField = value;
            }
        }
        
        public FastCompositionChangeSettingsType FastCompositionChange {
            get {
                return this.fastCompositionChangeField;
            }
            set {
                this.fastCompositionChangeField = value;
            }
        }
        
        public CapNanoPurgeType CapNanoPurge {
            get {
                return this.capNanoPurgeField;
            }
            set {
                this.capNanoPurgeField = value;
            }
        }
        
        public PrepPurgeValveType PrepPurgeValve {
            get {
                return this.prepPurgeValveField;
            }
            set {
                this.prepPurgeValveField = value;
            }
        }
        
        public SealWashRunModeEnum SealWashRunMode {
            get {
                return this.sealWashRunModeField;
            }
            set {
                this.sealWashRunModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SealWashRunModeSpecified {
            get {
                return this.sealWashRunModeFieldSpecified;
            }
            set {
                this.sealWashRunModeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PurgeType {
        private bool purgeOnField;
        private double durationField;
        
        public bool PurgeOn {
            get {
                return this.purgeOnField;
            }
            set {
                this.purgeOnField = value;
            }
        }
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrepPurgeValveType {
        private PrepPurgeModeEnum prepPurgeModeField;
        private double durationField;
        private double flowField;
        private double compositionBField;
        private double compositionCField;
        private double compositionDField;
        
        public PrepPurgeModeEnum PrepPurgeMode {
            get {
                return this.prepPurgeModeField;
            }
            set {
                this.prepPurgeModeField = value;
            }
        }
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        public double CompositionB {
            get {
                return this.compositionBField;
            }
            set {
                this.compositionBField = value;
            }
        }
        
        public double CompositionC {
            get {
                return this.compositionCField;
            }
            set {
                this.compositionCField = value;
            }
        }
        
        public double CompositionD {
            get {
                return this.compositionDField;
            }
            set {
                this.compositionDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapNanoPurgeType {
        private CapNanoPurgeChannelType purgeChannelA1Field;
        private CapNanoPurgeChannelType purgeChannelA2Field;
        private CapNanoPurgeChannelType purgeChannelB1Field;
        private CapNanoPurgeChannelType purgeChannelB2Field;
        private CapNanoPurgeChannelType purgePumpField;
        private bool purgeOnField;
        
        public CapNanoPurgeChannelType PurgeChannelA1 {
            get {
                return this.purgeChannelA1Field;
            }
            set {
                this.purgeChannelA1Field = value;
            }
        }
        
        public CapNanoPurgeChannelType PurgeChannelA2 {
            get {
                return this.purgeChannelA2Field;
            }
            set {
                this.purgeChannelA2Field = value;
            }
        }
        
        public CapNanoPurgeChannelType PurgeChannelB1 {
            get {
                return this.purgeChannelB1Field;
            }
            set {
                this.purgeChannelB1Field = value;
            }
        }
        
        public CapNanoPurgeChannelType PurgeChannelB2 {
            get {
                return this.purgeChannelB2Field;
            }
            set {
                this.purgeChannelB2Field = value;
            }
        }
        
        public CapNanoPurgeChannelType PurgePump {
            get {
                return this.purgePumpField;
            }
            set {
                this.purgePumpField = value;
            }
        }
        
        public bool PurgeOn {
            get {
                return this.purgeOnField;
            }
            set {
                this.purgeOnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapNanoPurgeChannelType {
        private bool enabledField;
        private double flowField;
        private double durationField;
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FastCompositionChangeSettingsType {
        private bool fastCompositionChangeOnField;
        
        public bool FastCompositionChangeOn {
            get {
                return this.fastCompositionChangeOnField;
            }
            set {
                this.fastCompositionChangeOnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtendedPurgeType {
        private bool purgeOnField;
        private double durationField;
        private double flowField;
        private double compositionBField;
        private double compositionCField;
        private bool compositionCFieldSpecified;
        private double compositionDField;
        private bool compositionDFieldSpecified;
        
        public bool PurgeOn {
            get {
                return this.purgeOnField;
            }
            set {
                this.purgeOnField = value;
            }
        }
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        public double CompositionB {
            get {
                return this.compositionBField;
            }
            set {
                this.compositionBField = value;
            }
        }
        
        public double CompositionC {
            get {
                return this.compositionCField;
            }
            set {
                this.compositionCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionCSpecified {
            get {
                return this.compositionCFieldSpecified;
            }
            set {
                this.compositionCFieldSpecified = value;
            }
        }
        
        public double CompositionD {
            get {
                return this.compositionDField;
            }
            set {
                this.compositionDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionDSpecified {
            get {
                return this.compositionDFieldSpecified;
            }
            set {
                this.compositionDFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class WasteBottleType {
        private bool downloadBottleFillingOnField;
        private double bottleFillingField;
        private double bottleMaxFillingField;
        
        public bool DownloadBottleFillingOn {
            get {
                return this.downloadBottleFillingOnField;
            }
            set {
                this.downloadBottleFillingOnField = value;
            }
        }
        
        public double BottleFilling {
            get {
                return this.bottleFillingField;
            }
            set {
                this.bottleFillingField = value;
            }
        }
        
        public double BottleMaxFilling {
            get {
                return this.bottleMaxFillingField;
            }
            set {
                this.bottleMaxFillingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BottleSolventsType {
        private bool downloadBottleFillingAOnField;
        private double bottleFillingAField;
        private double bottleMaxFillingAField;
        private bool downloadBottleFillingBOnField;
        private double bottleFillingBField;
        private double bottleMaxFillingBField;
        private bool downloadBottleFillingCOnField;
        private double bottleFillingCField;
        private double bottleMaxFillingCField;
        private bool downloadBottleFillingDOnField;
        private double bottleFillingDField;
        private double bottleMaxFillingDField;
        
        public bool DownloadBottleFillingAOn {
            get {
                return this.downloadBottleFillingAOnField;
            }
            set {
                this.downloadBottleFillingAOnField = value;
            }
        }
        
        public double BottleFillingA {
            get {
                return this.bottleFillingAField;
            }
            set {
                this.bottleFillingAField = value;
            }
        }
        
        public double BottleMaxFillingA {
            get {
                return this.bottleMaxFillingAField;
            }
            set {
                this.bottleMaxFillingAField = value;
            }
        }
        
        public bool DownloadBottleFillingBOn {
            get {
                return this.downloadBottleFillingBOnField;
            }
            set {
                this.downloadBottleFillingBOnField = value;
            }
        }
        
        public double BottleFillingB {
            get {
                return this.bottleFillingBField;
            }
            set {
                this.bottleFillingBField = value;
            }
        }
        
        public double BottleMaxFillingB {
            get {
                return this.bottleMaxFillingBField;
            }
            set {
                this.bottleMaxFillingBField = value;
            }
        }
        
        public bool DownloadBottleFillingCOn {
            get {
                return this.downloadBottleFillingCOnField;
            }
            set {
                this.downloadBottleFillingCOnField = value;
            }
        }
        
        public double BottleFillingC {
            get {
                return this.bottleFillingCField;
            }
            set {
                this.bottleFillingCField = value;
            }
        }
        
        public double BottleMaxFillingC {
            get {
                return this.bottleMaxFillingCField;
            }
            set {
                this.bottleMaxFillingCField = value;
            }
        }
        
        public bool DownloadBottleFillingDOn {
            get {
                return this.downloadBottleFillingDOnField;
            }
            set {
                this.downloadBottleFillingDOnField = value;
            }
        }
        
        public double BottleFillingD {
            get {
                return this.bottleFillingDField;
            }
            set {
                this.bottleFillingDField = value;
            }
        }
        
        public double BottleMaxFillingD {
            get {
                return this.bottleMaxFillingDField;
            }
            set {
                this.bottleMaxFillingDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BottleSolventNotReadyLimitType {
        private bool notReadyLimitOnField;
        private double notReadyLimitValueField;
        
        public bool NotReadyLimitOn {
            get {
                return this.notReadyLimitOnField;
            }
            set {
                this.notReadyLimitOnField = value;
            }
        }
        
        public double NotReadyLimitValue {
            get {
                return this.notReadyLimitValueField;
            }
            set {
                this.notReadyLimitValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SealWashType {
        private SealWashOptionEnum optionField;
        private double singleWashDurationField;
        private double periodField;
        private double periodDurationField;
        
        public SealWashOptionEnum Option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
        
        public double SingleWashDuration {
            get {
                return this.singleWashDurationField;
            }
            set {
                this.singleWashDurationField = value;
            }
        }
        
        public double Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        public double PeriodDuration {
            get {
                return this.periodDurationField;
            }
            set {
                this.periodDurationField = value;
            }
        }
    }
}
