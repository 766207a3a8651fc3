namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpValveClusterDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private PurgeType purgeField;
        
        private SealWashType sealWashField;
        
        private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
        
        private bool bottleSolventLimitErrorOnField;
        
        private System.Collections.Generic.List<BottleSolventType> bottleSolventsField;
        
        private WasteBottleType wasteBottleField;
        
        private bool wasteBottleLimitErrorOnField;
        
        private bool wasteBottleLimitErrorOnFieldSpecified;
        
        private BottleSolventNotReadyLimitType wasteBottleNotReadyLimitField;
        
        private ExtendedPurgeType extendedPurgeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("BottleSolvents")]
        public System.Collections.Generic.List<BottleSolventType> BottleSolvents {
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
    public class PurgeType {
        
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
    public class ExtendedPurgeType {
        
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
    public class WasteBottleType {
        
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
    public class BottleSolventType {
        
        private int pumpChannelField;
        
        private int internalSSVPositionField;
        
        private int valvePositionField;
        
        private double bottleFillingField;
        
        private double bottleMaxFillingField;
        
        private bool downloadBottleFillingOnField;

        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
            }
        }
        public int InternalSSVPosition {
            get {
                return this.internalSSVPositionField;
            }
            set {
                this.internalSSVPositionField = value;
            }
        }
        public int ValvePosition {
            get {
                return this.valvePositionField;
            }
            set {
                this.valvePositionField = value;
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
        public bool DownloadBottleFillingOn {
            get {
                return this.downloadBottleFillingOnField;
            }
            set {
                this.downloadBottleFillingOnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BottleSolventNotReadyLimitType {
        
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
    public class SealWashType {
        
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
