using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer {


[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class PumpValveClusterDiag : Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType {
    
    private RunStartStopType runStartField;
    
    private RunStartStopType runStopField;
    
    public PumpValveClusterDiag() {
    }
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class RunStartStopType {
    
    private double pressureField;
    
    private double flowField;

    public RunStartStopType() {
    }

    public double Pressure {
        get {
            return this.pressureField;
        }
        set {
            this.pressureField = value;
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
}
}
