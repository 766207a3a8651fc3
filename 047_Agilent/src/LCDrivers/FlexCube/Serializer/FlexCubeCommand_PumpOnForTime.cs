using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;


namespace Agilent.LCDrivers.FlexCube.Serializer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlexCubeCommand_PumpOnForTime : CommandBaseType {
        private int onTimeField;
        private double flowField;
        private bool flowFieldSpecified;

        /// <remarks/>
        public int OnTime {
            get {
                return this.onTimeField;
            }
            set {
                this.onTimeField = value;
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
