namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class PrepPumpClusterStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private StatusSolventCollectionType solventCompositionField;
        
        private double flowField;
        
        private PumpPowerEnum pumpPowerField;
        
        private PrepPumpClusterStatusPumpSubStatus pumpSubStatusField;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public StatusSolventCollectionType SolventComposition {
            get {
                return this.solventCompositionField;
            }
            set {
                this.solventCompositionField = value;
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public PumpPowerEnum PumpPower {
            get {
                return this.pumpPowerField;
            }
            set {
                this.pumpPowerField = value;
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public PrepPumpClusterStatusPumpSubStatus PumpSubStatus {
            get {
                return this.pumpSubStatusField;
            }
            set {
                this.pumpSubStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    public class StatusSolventCollectionType {
        
        private System.Collections.Generic.List<StatusSolventElementType> solventElementField;
        
        [System.Xml.Serialization.XmlElementAttribute("SolventElement")]
        public System.Collections.Generic.List<StatusSolventElementType> SolventElement {
            get {
                return this.solventElementField;
            }
            set {
                this.solventElementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StatusSolventElementType {
        
        private int pumpChannelField;
        
        private string solventNameField;
        
        private double percentageField;
        
        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
            }
        }
        
        public string SolventName {
            get {
                return this.solventNameField;
            }
            set {
                this.solventNameField = value;
            }
        }
        
        public double Percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BottleSolventLimitStateType {
        
        private bool isNotReadyField;
        
        private bool isErrorField;
        
        public bool IsNotReady {
            get {
                return this.isNotReadyField;
            }
            set {
                this.isNotReadyField = value;
            }
        }
        
        public bool IsError {
            get {
                return this.isErrorField;
            }
            set {
                this.isErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BottleFillingType {
        
        private string solventNameField;
        
        private double bottleFillingAbsoluteField;
        
        private double bottleMaxFillingAbsoluteField;
        
        private BottleSolventLimitStateType bottleSolventLimitStateField;
        
        public string SolventName {
            get {
                return this.solventNameField;
            }
            set {
                this.solventNameField = value;
            }
        }
        
        public double BottleFillingAbsolute {
            get {
                return this.bottleFillingAbsoluteField;
            }
            set {
                this.bottleFillingAbsoluteField = value;
            }
        }
        
        public double BottleMaxFillingAbsolute {
            get {
                return this.bottleMaxFillingAbsoluteField;
            }
            set {
                this.bottleMaxFillingAbsoluteField = value;
            }
        }
        
        public BottleSolventLimitStateType BottleSolventLimitState {
            get {
                return this.bottleSolventLimitStateField;
            }
            set {
                this.bottleSolventLimitStateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurgeStatusType {
        
        private PurgeStateEnum purgeStateField;
        
        private PurgeTimeStateEnum purgeTimeStateField;
        
        private double remainingTimeField;
        
        public PurgeStateEnum PurgeState {
            get {
                return this.purgeStateField;
            }
            set {
                this.purgeStateField = value;
            }
        }
        
        public PurgeTimeStateEnum PurgeTimeState {
            get {
                return this.purgeTimeStateField;
            }
            set {
                this.purgeTimeStateField = value;
            }
        }
        
        public double RemainingTime {
            get {
                return this.remainingTimeField;
            }
            set {
                this.remainingTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    public class PumpSubStatusElementType {
        
        private int pumpChannelField;
        
        private double flowField;
        
        private double pressureField;
        
        private double maxPressureMethodLimitField;
        
        private double maxPressureSystemLimitField;
        
        private double rippleField;
        
        private PurgeStatusType purgeStatusField;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private BottleFillingType bottleFillingField;
        
        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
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
        
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
        
        public double MaxPressureMethodLimit {
            get {
                return this.maxPressureMethodLimitField;
            }
            set {
                this.maxPressureMethodLimitField = value;
            }
        }
        
        public double MaxPressureSystemLimit {
            get {
                return this.maxPressureSystemLimitField;
            }
            set {
                this.maxPressureSystemLimitField = value;
            }
        }
        
        public double Ripple {
            get {
                return this.rippleField;
            }
            set {
                this.rippleField = value;
            }
        }
        
        public PurgeStatusType PurgeStatus {
            get {
                return this.purgeStatusField;
            }
            set {
                this.purgeStatusField = value;
            }
        }
        
        public BottleFillingType BottleFilling {
            get {
                return this.bottleFillingField;
            }
            set {
                this.bottleFillingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrepPumpClusterStatusPumpSubStatus {
        
        private System.Collections.Generic.List<PumpSubStatusElementType> pumpSubStatusElementField;
        
        [System.Xml.Serialization.XmlElementAttribute("PumpSubStatusElement")]
        public System.Collections.Generic.List<PumpSubStatusElementType> PumpSubStatusElement {
            get {
                return this.pumpSubStatusElementField;
            }
            set {
                this.pumpSubStatusElementField = value;
            }
        }
    }
}
