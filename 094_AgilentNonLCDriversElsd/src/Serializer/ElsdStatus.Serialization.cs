namespace Agilent.NonLCDrivers.Elsd.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ElsdStatus : Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType {
        
        private DeviceReadyStates notReadyStateField;
        
        private string notReadyTextField;
        
        private DeviceErrorStates errorStateField;
        
        private string errorTextField;
        
        private DeviceRunStates runStateField;
        
        private double runtimeField;
        
        private double posttimeField;
        
        private DeviceConnectionStates connectionStateField;
        
        private double methodRuntimeField;
        
        private double methodPosttimeField;
        
        private bool isAcquisitionJobExecutingField;
        
        private EMFStatusType eMFStatusField;
        
        private double temperatureField;
        
        private double pressureField;
        
        private double gainField;
        
        private double filterField;
        
        private bool lightSourceField;
        
        private bool gasValveField;
        
        private bool balancingField;
        
        /// <remarks/>
        public DeviceReadyStates NotReadyState {
            get {
                return this.notReadyStateField;
            }
            set {
                this.notReadyStateField = value;
            }
        }
        
        /// <remarks/>
        public string NotReadyText {
            get {
                return this.notReadyTextField;
            }
            set {
                this.notReadyTextField = value;
            }
        }
        
        /// <remarks/>
        public DeviceErrorStates ErrorState {
            get {
                return this.errorStateField;
            }
            set {
                this.errorStateField = value;
            }
        }
        
        /// <remarks/>
        public string ErrorText {
            get {
                return this.errorTextField;
            }
            set {
                this.errorTextField = value;
            }
        }
        
        /// <remarks/>
        public DeviceRunStates RunState {
            get {
                return this.runStateField;
            }
            set {
                this.runStateField = value;
            }
        }
        
        /// <remarks/>
        public double Runtime {
            get {
                return this.runtimeField;
            }
            set {
                this.runtimeField = value;
            }
        }
        
        /// <remarks/>
        public double Posttime {
            get {
                return this.posttimeField;
            }
            set {
                this.posttimeField = value;
            }
        }
        
        /// <remarks/>
        public DeviceConnectionStates ConnectionState {
            get {
                return this.connectionStateField;
            }
            set {
                this.connectionStateField = value;
            }
        }
        
        /// <remarks/>
        public double MethodRuntime {
            get {
                return this.methodRuntimeField;
            }
            set {
                this.methodRuntimeField = value;
            }
        }
        
        /// <remarks/>
        public double MethodPosttime {
            get {
                return this.methodPosttimeField;
            }
            set {
                this.methodPosttimeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAcquisitionJobExecuting {
            get {
                return this.isAcquisitionJobExecutingField;
            }
            set {
                this.isAcquisitionJobExecutingField = value;
            }
        }
        
        /// <remarks/>
        public EMFStatusType EMFStatus {
            get {
                return this.eMFStatusField;
            }
            set {
                this.eMFStatusField = value;
            }
        }
        
        /// <remarks/>
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        /// <remarks/>
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
        
        /// <remarks/>
        public double Gain {
            get {
                return this.gainField;
            }
            set {
                this.gainField = value;
            }
        }
        
        /// <remarks/>
        public double Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
            }
        }
        
        /// <remarks/>
        public bool LightSource {
            get {
                return this.lightSourceField;
            }
            set {
                this.lightSourceField = value;
            }
        }
        
        /// <remarks/>
        public bool GasValve {
            get {
                return this.gasValveField;
            }
            set {
                this.gasValveField = value;
            }
        }
        
        /// <remarks/>
        public bool Balancing {
            get {
                return this.balancingField;
            }
            set {
                this.balancingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMFStatusType {
        
        private EMFStateEnum eMFStateField;
        
        private string eMFStateDescriptionField;
        
        /// <remarks/>
        public EMFStateEnum EMFState {
            get {
                return this.eMFStateField;
            }
            set {
                this.eMFStateField = value;
            }
        }
        
        /// <remarks/>
        public string EMFStateDescription {
            get {
                return this.eMFStateDescriptionField;
            }
            set {
                this.eMFStateDescriptionField = value;
            }
        }
    }
}
