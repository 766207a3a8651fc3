using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Dad.Serializer
{
    /// <summary>
    /// Summary description for DadDiag.
    /// </summary>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class DadDiag: LCDiagBaseType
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
}
