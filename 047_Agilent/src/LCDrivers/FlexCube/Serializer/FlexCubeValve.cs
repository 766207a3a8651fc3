using System.Collections.Generic;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PositionDecriptionType {

        private string nameField;
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeValveType {

        private System.Collections.Generic.List<PositionDecriptionType> positionDescriptionField;

        private SwitchPositionEnum positionSwitchModeField;

        private int positionField;

        private bool positionFieldSpecified;

        private SwitchPositionAfterRunEnum positionSwitchAfterRunModeField;

        private int positionAfterRunField;

        private bool positionAfterRunFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute("PositionDescription")]
        public System.Collections.Generic.List<PositionDecriptionType> PositionDescription {
            get {
                return this.positionDescriptionField;
            }
            set {
                this.positionDescriptionField = value;
            }
        }
        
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
        public bool PositionSpecified {
            get {
                return this.positionFieldSpecified;
            }
            set {
                this.positionFieldSpecified = value;
            }
        }
        
        public SwitchPositionAfterRunEnum PositionSwitchAfterRunMode {
            get {
                return this.positionSwitchAfterRunModeField;
            }
            set {
                this.positionSwitchAfterRunModeField = value;
            }
        }
        
        public int PositionAfterRun {
            get {
                return this.positionAfterRunField;
            }
            set {
                this.positionAfterRunField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PositionAfterRunSpecified {
            get {
                return this.positionAfterRunFieldSpecified;
            }
            set {
                this.positionAfterRunFieldSpecified = value;
            }
        }
    }
}
