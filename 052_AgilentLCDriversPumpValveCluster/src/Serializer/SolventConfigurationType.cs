namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SolventConfigurationType {
        
        private int pumpChannelField;
        
        private int internalSSVPositionField;
        
        private int valvePositionField;
        
        private string solventPrefixField;
        
        private double compressibilityField;
        
        private bool compressibilityFieldSpecified;
        
        private ConfigSolventTypeType solventTypeField;
        
        private ConfigExtendedSolventType extendedSolventTypeField;
        
        private bool usePHValueField;
        
        private double pHValueField;
        
        private bool pHValueFieldSpecified;
        
        private bool useViscosityField;
        
        private double viscosityField;
        
        private bool viscosityFieldSpecified;
        
        private bool useMolarityField;
        
        private double molarityField;
        
        private bool molarityFieldSpecified;
        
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
        
        public string SolventPrefix {
            get {
                return this.solventPrefixField;
            }
            set {
                this.solventPrefixField = value;
            }
        }
        
        public double Compressibility {
            get {
                return this.compressibilityField;
            }
            set {
                this.compressibilityField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool CompressibilitySpecified {
            get {
                return this.compressibilityFieldSpecified;
            }
            set {
                this.compressibilityFieldSpecified = value;
            }
        }
        
        public ConfigSolventTypeType SolventType {
            get {
                return this.solventTypeField;
            }
            set {
                this.solventTypeField = value;
            }
        }
        
        public ConfigExtendedSolventType ExtendedSolventType {
            get {
                return this.extendedSolventTypeField;
            }
            set {
                this.extendedSolventTypeField = value;
            }
        }
        
        public bool UsePHValue {
            get {
                return this.usePHValueField;
            }
            set {
                this.usePHValueField = value;
            }
        }
        
        public double pHValue {
            get {
                return this.pHValueField;
            }
            set {
                this.pHValueField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool pHValueSpecified {
            get {
                return this.pHValueFieldSpecified;
            }
            set {
                this.pHValueFieldSpecified = value;
            }
        }
        
        public bool UseViscosity {
            get {
                return this.useViscosityField;
            }
            set {
                this.useViscosityField = value;
            }
        }
        
        public double Viscosity {
            get {
                return this.viscosityField;
            }
            set {
                this.viscosityField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ViscositySpecified {
            get {
                return this.viscosityFieldSpecified;
            }
            set {
                this.viscosityFieldSpecified = value;
            }
        }
        
        public bool UseMolarity {
            get {
                return this.useMolarityField;
            }
            set {
                this.useMolarityField = value;
            }
        }
        
        public double Molarity {
            get {
                return this.molarityField;
            }
            set {
                this.molarityField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool MolaritySpecified {
            get {
                return this.molarityFieldSpecified;
            }
            set {
                this.molarityFieldSpecified = value;
            }
        }
    }
}
