namespace Agilent.LCDrivers.Sampler.Serializer {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SamplerPretreatment : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentBaseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OffsetType {
        
        private OffsetEnum offsetModeField;
        
        private double offsetValueField;
        
        private bool offsetValueFieldSpecified;
        
        public OffsetEnum OffsetMode {
            get {
                return this.offsetModeField;
            }
            set {
                this.offsetModeField = value;
            }
        }
        
        public double OffsetValue {
            get {
                return this.offsetValueField;
            }
            set {
                this.offsetValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetValueSpecified {
            get {
                return this.offsetValueFieldSpecified;
            }
            set {
                this.offsetValueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SamplerPositionType {
        
        private string locationStringField;
        
        public string LocationString {
            get {
                return this.locationStringField;
            }
            set {
                this.locationStringField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpeedType {
        
        private SpeedModeEnum speedModeField;
        
        private double speedValueField;
        
        private bool speedValueFieldSpecified;
        
        public SpeedModeEnum SpeedMode {
            get {
                return this.speedModeField;
            }
            set {
                this.speedModeField = value;
            }
        }
        
        public double SpeedValue {
            get {
                return this.speedValueField;
            }
            set {
                this.speedValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedValueSpecified {
            get {
                return this.speedValueFieldSpecified;
            }
            set {
                this.speedValueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VolumeType {
        
        private VolumeModeEnum volumeModeField;
        
        private double volumeValueField;
        
        private bool volumeValueFieldSpecified;
        
        public VolumeModeEnum VolumeMode {
            get {
                return this.volumeModeField;
            }
            set {
                this.volumeModeField = value;
            }
        }
        
        public double VolumeValue {
            get {
                return this.volumeValueField;
            }
            set {
                this.volumeValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VolumeValueSpecified {
            get {
                return this.volumeValueFieldSpecified;
            }
            set {
                this.volumeValueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionResetPosition : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private bool trayField;
        
        private bool unitField;
        
        private bool rowField;
        
        private bool columnField;
        
        public bool Tray {
            get {
                return this.trayField;
            }
            set {
                this.trayField = value;
            }
        }
        
        public bool Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public bool Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        public bool Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionIncrementPosition : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private int trayField;
        
        private int unitField;
        
        private int rowField;
        
        private int columnField;
        
        public int Tray {
            get {
                return this.trayField;
            }
            set {
                this.trayField = value;
            }
        }
        
        public int Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public int Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
        
        public int Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionOutput : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private int outputValueField;
        
        public int OutputValue {
            get {
                return this.outputValueField;
            }
            set {
                this.outputValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionExtContacts : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private int contactField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum contactModeField;
        
        public int Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum ContactMode {
            get {
                return this.contactModeField;
            }
            set {
                this.contactModeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionMove : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType fromVialField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType toVialField;
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType FromVial {
            get {
                return this.fromVialField;
            }
            set {
                this.fromVialField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType ToVial {
            get {
                return this.toVialField;
            }
            set {
                this.toVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionComment : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private string commentField;
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionRepeatEnd : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionRepeat : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private int repetitionsField;
        
        public int Repetitions {
            get {
                return this.repetitionsField;
            }
            set {
                this.repetitionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionWaitFor : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private RemoteLineEnum lineField;
        
        private bool levelField;
        
        private double timeoutField;
        
        public RemoteLineEnum Line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
        
        public bool Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        public double Timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstructionRemote : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType {
        
        private RemoteLineEnum lineField;
        
        private int durationField;
        
        private bool levelField;
        
        public RemoteLineEnum Line {
            get {
                return this.lineField;
            }
            set {
                this.lineField = value;
            }
        }
        
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public bool Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }
}
