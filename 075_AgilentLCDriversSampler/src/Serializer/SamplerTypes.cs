namespace Agilent.LCDrivers.Sampler.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionWash : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private int cyclesField;
        
        private bool cyclesFieldSpecified;
        
        private double timeField;
        
        private bool timeFieldSpecified;
        
        private WashSourceEnum washSourceField;
        
        private bool washSourceFieldSpecified;
        
        private SamplerPositionType samplerPositionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;
        
        private OffsetType offsetField;
        
        private int strokeField;
        
        private bool strokeFieldSpecified;
        
        /// <remarks/>
        public int Cycles {
            get {
                return this.cyclesField;
            }
            set {
                this.cyclesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CyclesSpecified {
            get {
                return this.cyclesFieldSpecified;
            }
            set {
                this.cyclesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified {
            get {
                return this.timeFieldSpecified;
            }
            set {
                this.timeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public WashSourceEnum WashSource {
            get {
                return this.washSourceField;
            }
            set {
                this.washSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WashSourceSpecified {
            get {
                return this.washSourceFieldSpecified;
            }
            set {
                this.washSourceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SamplerPositionType SamplerPosition {
            get {
                return this.samplerPositionField;
            }
            set {
                this.samplerPositionField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus {
            get {
                return this.vialPlusField;
            }
            set {
                this.vialPlusField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus {
            get {
                return this.trayPlusField;
            }
            set {
                this.trayPlusField = value;
            }
        }
        
        /// <remarks/>
        public OffsetType Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        public int Stroke {
            get {
                return this.strokeField;
            }
            set {
                this.strokeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrokeSpecified {
            get {
                return this.strokeFieldSpecified;
            }
            set {
                this.strokeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionNeedle : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private NeedleFuncEnum needleFuncField;
        
        private SourceEnum sourceField;
        
        private SamplerPositionType samplerPositionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;
        
        private OffsetType offsetField;
        
        /// <remarks/>
        public NeedleFuncEnum NeedleFunc {
            get {
                return this.needleFuncField;
            }
            set {
                this.needleFuncField = value;
            }
        }
        
        /// <remarks/>
        public SourceEnum Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public SamplerPositionType SamplerPosition {
            get {
                return this.samplerPositionField;
            }
            set {
                this.samplerPositionField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus {
            get {
                return this.vialPlusField;
            }
            set {
                this.vialPlusField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus {
            get {
                return this.trayPlusField;
            }
            set {
                this.trayPlusField = value;
            }
        }
        
        /// <remarks/>
        public OffsetType Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionValve : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private ValveFuncEnum valveFuncField;
        
        private SourceEnum sourceField;
        
        private SamplerPositionType samplerPositionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;
        
        private OffsetType offsetField;
        
        private double timeField;
        
        /// <remarks/>
        public ValveFuncEnum ValveFunc {
            get {
                return this.valveFuncField;
            }
            set {
                this.valveFuncField = value;
            }
        }
        
        /// <remarks/>
        public SourceEnum Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public SamplerPositionType SamplerPosition {
            get {
                return this.samplerPositionField;
            }
            set {
                this.samplerPositionField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus {
            get {
                return this.vialPlusField;
            }
            set {
                this.vialPlusField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus {
            get {
                return this.trayPlusField;
            }
            set {
                this.trayPlusField = value;
            }
        }
        
        /// <remarks/>
        public OffsetType Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
        
        /// <remarks/>
        public double Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionInject : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionWait : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private double waitTimeField;
        
        /// <remarks/>
        public double WaitTime {
            get {
                return this.waitTimeField;
            }
            set {
                this.waitTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionMix : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private VolumeType volumeField;
        
        private SpeedType speedField;
        
        private SourceEnum sourceField;
        
        private SamplerPositionType samplerPositionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;
        
        private int repetitionsField;
        
        private OffsetType offsetField;
        
        /// <remarks/>
        public VolumeType Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <remarks/>
        public SpeedType Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public SourceEnum Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public SamplerPositionType SamplerPosition {
            get {
                return this.samplerPositionField;
            }
            set {
                this.samplerPositionField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus {
            get {
                return this.vialPlusField;
            }
            set {
                this.vialPlusField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus {
            get {
                return this.trayPlusField;
            }
            set {
                this.trayPlusField = value;
            }
        }
        
        /// <remarks/>
        public int Repetitions {
            get {
                return this.repetitionsField;
            }
            set {
                this.repetitionsField = value;
            }
        }
        
        /// <remarks/>
        public OffsetType Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionEject : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private VolumeType volumeField;
        
        private SpeedType speedField;
        
        private SourceEnum sourceField;
        
        private SamplerPositionType samplerPositionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;
        
        private OffsetType offsetField;
        
        /// <remarks/>
        public VolumeType Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <remarks/>
        public SpeedType Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public SourceEnum Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public SamplerPositionType SamplerPosition {
            get {
                return this.samplerPositionField;
            }
            set {
                this.samplerPositionField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus {
            get {
                return this.vialPlusField;
            }
            set {
                this.vialPlusField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus {
            get {
                return this.trayPlusField;
            }
            set {
                this.trayPlusField = value;
            }
        }
        
        /// <remarks/>
        public OffsetType Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionDraw : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private VolumeType volumeField;
        
        private SpeedType speedField;
        
        private SourceEnum sourceField;
        
        private SamplerPositionType samplerPositionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;
        
        private OffsetType offsetField;
        
        /// <remarks/>
        public VolumeType Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        /// <remarks/>
        public SpeedType Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        /// <remarks/>
        public SourceEnum Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public SamplerPositionType SamplerPosition {
            get {
                return this.samplerPositionField;
            }
            set {
                this.samplerPositionField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus {
            get {
                return this.vialPlusField;
            }
            set {
                this.vialPlusField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus {
            get {
                return this.trayPlusField;
            }
            set {
                this.trayPlusField = value;
            }
        }
        
        /// <remarks/>
        public OffsetType Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
}
