namespace Agilent.LCDrivers.Rid.Serializer {
    using Agilent.LCDrivers.LCBaseBO.Serializer;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class RidStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private double rISignalField;

        private double opticalUnitTemperatureField;

        private double inletCapillaryTemperatureField;

        private double diodeBalanceRatioField;

        private int aDCCountsDiode1Field;

        private int aDCCountsDiode2Field;

        private bool heaterOnField;

        private int polarityField;
        
        private ValveActualType purgeValveStateField;

        private ValveActualType recycleValveStateField;

        private double waitTimeAfterAutomaticPurgeField;
        
        public double RISignal {
            get {
                return this.rISignalField;
            }
            set {
                this.rISignalField = value;
            }
        }
        
        public double OpticalUnitTemperature {
            get {
                return this.opticalUnitTemperatureField;
            }
            set {
                this.opticalUnitTemperatureField = value;
            }
        }
        
        public double InletCapillaryTemperature {
            get {
                return this.inletCapillaryTemperatureField;
            }
            set {
                this.inletCapillaryTemperatureField = value;
            }
        }
        
        public double DiodeBalanceRatio {
            get {
                return this.diodeBalanceRatioField;
            }
            set {
                this.diodeBalanceRatioField = value;
            }
        }
        
        public int ADCCountsDiode1 {
            get {
                return this.aDCCountsDiode1Field;
            }
            set {
                this.aDCCountsDiode1Field = value;
            }
        }
        
        public int ADCCountsDiode2 {
            get {
                return this.aDCCountsDiode2Field;
            }
            set {
                this.aDCCountsDiode2Field = value;
            }
        }
        
        public bool HeaterOn {
            get {
                return this.heaterOnField;
            }
            set {
                this.heaterOnField = value;
            }
        }
        
        public int Polarity {
            get {
                return this.polarityField;
            }
            set {
                this.polarityField = value;
            }
        }
        
        public ValveActualType PurgeValveState {
            get {
                return this.purgeValveStateField;
            }
            set {
                this.purgeValveStateField = value;
            }
        }
        
        public ValveActualType RecycleValveState {
            get {
                return this.recycleValveStateField;
            }
            set {
                this.recycleValveStateField = value;
            }
        }
        
        public double WaitTimeAfterAutomaticPurge {
            get {
                return this.waitTimeAfterAutomaticPurgeField;
            }
            set {
                this.waitTimeAfterAutomaticPurgeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveActualType {
        
        private bool isValveOpenField;

        private double valveOpenTimeField;

        public bool IsValveOpen {
            get {
                return this.isValveOpenField;
            }
            set {
                this.isValveOpenField = value;
            }
        }
        
        public double ValveOpenTime {
            get {
                return this.valveOpenTimeField;
            }
            set {
                this.valveOpenTimeField = value;
            }
        }
    }
}
