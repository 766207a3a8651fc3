using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;


namespace Agilent.LCDrivers.FlexCube.Serializer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlexCubeCommand_PumpOnForVolume : CommandBaseType {
        private double volumeField;
        private double flowField;
        private bool flowFieldSpecified;

        /// <remarks/>
        public double Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }

        /// <remarks/>
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }

        /// <remarks/>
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
}
