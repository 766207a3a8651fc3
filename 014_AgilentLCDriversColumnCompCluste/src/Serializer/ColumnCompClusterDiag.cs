#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.Serializer {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ColumnCompClusterDiag : Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType {
        private RunStartStopType runStartField;

        private RunStartStopType runStopField;

        public RunStartStopType RunStart {
            get {
                return this.runStartField;
            }
            set {
                this.runStartField = value;
            }
        }

        public RunStartStopType RunStop {
            get {
                return this.runStopField;
            }
            set {
                this.runStopField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RunStartStopType {
        private double temperatureField;

        private bool temperatureFieldSpecified;

        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
