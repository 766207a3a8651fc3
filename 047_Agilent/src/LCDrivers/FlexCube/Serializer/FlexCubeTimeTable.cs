using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
#if false // repeat of PumpForVolume: part 042 builds its Serializer/PumpForVolume.cs, which carries the solvent channels
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpForVolume : TimeTableEntryBaseType {
        
        private double volumeField;
        
        private double flowField;
        
        private bool flowFieldSpecified;
        public double Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlowSpecified {
            get {
                return this.flowFieldSpecified;
            }
            set {
                this.flowFieldSpecified = value;
            }
        }
    }
#endif

[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
[System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PumpForTime : TimeTableEntryBaseType {
        
        private int pumpOnTimeField;
        
        private double flowField;
        
        private bool flowFieldSpecified;

        private TTSolventChannelEnum solventChannelAField;

        private bool solventChannelAFieldSpecified;

        private TTSolventChannelEnum solventChannelBField;

        private bool solventChannelBFieldSpecified;
        public int PumpOnTime {
            get {
                return this.pumpOnTimeField;
            }
            set {
                this.pumpOnTimeField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlowSpecified {
            get {
                return this.flowFieldSpecified;
            }
            set {
                this.flowFieldSpecified = value;
            }
        }

        public TTSolventChannelEnum SolventChannelA {
            get {
                return this.solventChannelAField;
            }
            set {
                this.solventChannelAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SolventChannelASpecified {
            get {
                return this.solventChannelAFieldSpecified;
            }
            set {
                this.solventChannelAFieldSpecified = value;
            }
        }

        public TTSolventChannelEnum SolventChannelB {
            get {
                return this.solventChannelBField;
            }
            set {
                this.solventChannelBField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SolventChannelBSpecified {
            get {
                return this.solventChannelBFieldSpecified;
            }
            set {
                this.solventChannelBFieldSpecified = value;
            }
        }
    }

[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
[System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangePositionValveRight : TimeTableEntryBaseType {
        
        private SwitchPositionEnum positionSwitchModeField;
        
        private int positionField;

        private bool positionFieldSpecified;
        public SwitchPositionEnum PositionSwitchMode {
            get {
                return this.positionSwitchModeField;
            }
            set {
                this.positionSwitchModeField = value;
            }
        }
        
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSpecified
        {
            get
            {
                return this.positionFieldSpecified;
            }
            set
            {
                this.positionFieldSpecified = value;
            }
        }
    }

[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
[System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangePositionValveLeft : TimeTableEntryBaseType {
        
        private SwitchPositionEnum positionSwitchModeField;
        
        private int positionField;

        private bool positionFieldSpecified;
        public SwitchPositionEnum PositionSwitchMode {
            get {
                return this.positionSwitchModeField;
            }
            set {
                this.positionSwitchModeField = value;
            }
        }
        
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionSpecified
        {
            get
            {
                return this.positionFieldSpecified;
            }
            set
            {
                this.positionFieldSpecified = value;
            }
        }
    }
}
