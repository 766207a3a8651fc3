using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    /// <summary>
    /// Represents a FlexCubeMethodType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FlexCubeMethod : LCMethodBaseType
    {
        #region Public Properties

        private bool usePumpField;

        private bool useSSValveField;

        private bool useValveLeftField;

        private bool useValveRightField;

        private FlexCubePumpType pumpField;
        
        private FlexCubeValveType valveLeftField;
        
        private FlexCubeValveType valveRightField;
        
        private FlexCubeSSValvesType sSVField;

        public bool UsePump
        {
            get { return this.usePumpField; }
            set { this.usePumpField = value; }
        }

        public bool UseSSValve
        {
            get { return this.useSSValveField; }
            set { this.useSSValveField = value; }
        }

        public bool UseValveLeft
        {
            get { return this.useValveLeftField; }
            set { this.useValveLeftField = value; }
        }

        public bool UseValveRight
        {
            get { return this.useValveRightField; }
            set { this.useValveRightField = value; }
        }

        public FlexCubePumpType Pump
        {
            get { return this.pumpField; }
            set { this.pumpField = value; }
        }

        public FlexCubeValveType ValveLeft
        {
            get { return this.valveLeftField; }
            set { this.valveLeftField = value; }
        }

        public FlexCubeValveType ValveRight
        {
            get { return this.valveRightField; }
            set { this.valveRightField = value; }
        }

        public FlexCubeSSValvesType SSV
        {
            get { return this.sSVField; }
            set { this.sSVField = value; }
        }

        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubePumpType {

        private double flowField;

        private double highPressureLimitField;

        private double lowPressureLimitField;

        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        public double HighPressureLimit {
            get {
                return this.highPressureLimitField;
            }
            set {
                this.highPressureLimitField = value;
            }
        }
        
        public double LowPressureLimit {
            get {
                return this.lowPressureLimitField;
            }
            set {
                this.lowPressureLimitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeSSValveType {

        private int positionField;

        private string channel1UserNameField;

        private string channel2UserNameField;

        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string Channel1UserName {
            get {
                return this.channel1UserNameField;
            }
            set {
                this.channel1UserNameField = value;
            }
        }
        
        public string Channel2UserName {
            get {
                return this.channel2UserNameField;
            }
            set {
                this.channel2UserNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeSSValvesType {

        private FlexCubeSSValveType sSVAField;

        private FlexCubeSSValveType sSVBField;

        public FlexCubeSSValveType SSVA {
            get {
                return this.sSVAField;
            }
            set {
                this.sSVAField = value;
            }
        }
        
        public FlexCubeSSValveType SSVB {
            get {
                return this.sSVBField;
            }
            set {
                this.sSVBField = value;
            }
        }
    }
}
