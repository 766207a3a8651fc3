using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PrepPumpClusterDiag : LCDiagBaseType
    {

        private RunStartStopType runStartField;

        private RunStartStopType runStopField;

        public RunStartStopType RunStart
        {
            get
            {
                return this.runStartField;
            }
            set
            {
                this.runStartField = value;
            }
        }

        public RunStartStopType RunStop
        {
            get
            {
                return this.runStopField;
            }
            set
            {
                this.runStopField = value;
            }
        }
    }

    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class RunStartStopType
    {

        private double pressureField;

        private double flowField;

        public double Pressure
        {
            get
            {
                return this.pressureField;
            }
            set
            {
                this.pressureField = value;
            }
        }
        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }
    }
}
