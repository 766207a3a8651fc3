using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.FlexCube.Serializer
{

    /// <summary>
    /// Represents a FlexCubeConfigType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FlexCubeConfig : LCConfigBaseType
    {
        #region Public Properties

        private bool isPumpInstalledField;
        
        private bool isSolventSelectionValveInstalledField;
        
        private bool isLeftValveInstalledField;
        
        private bool isRightValveInstalledField;

        private bool isLeftValvePodInstalledField;
        
        private bool isRightValvePodInstalledField;
        
        private FlexCubeValveInstalledType valveHeadLeftField;
        
        private FlexCubeValveInstalledType valveHeadRightField;

        public bool IsPumpInstalled
        {
            get { return this.isPumpInstalledField; }
            set { this.isPumpInstalledField = value; }
        }

        public bool IsSolventSelectionValveInstalled
        {
            get { return this.isSolventSelectionValveInstalledField; }
            set { this.isSolventSelectionValveInstalledField = value; }
        }

        public bool IsLeftValveInstalled
        {
            get { return this.isLeftValveInstalledField; }
            set { this.isLeftValveInstalledField = value; }
        }

        public bool IsRightValveInstalled
        {
            get { return this.isRightValveInstalledField; }
            set { this.isRightValveInstalledField = value; }
        }

        public bool IsLeftValvePodInstalled
        {
            get { return this.isLeftValvePodInstalledField; }
            set { this.isLeftValvePodInstalledField = value; }
        }

        public bool IsRightValvePodInstalled
        {
            get { return this.isRightValvePodInstalledField; }
            set { this.isRightValvePodInstalledField = value; }
        }

        public FlexCubeValveInstalledType ValveHeadLeft
        {
            get { return this.valveHeadLeftField; }
            set { this.valveHeadLeftField = value; }
        }

        public FlexCubeValveInstalledType ValveHeadRight
        {
            get { return this.valveHeadRightField; }
            set { this.valveHeadRightField = value; }
        }

        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlexCubeValveInstalledType {

        private int genericValveNumPositionsField;

        private bool genericValveNumPositionsFieldSpecified;

        private int genericValveNumPortsField;

        private bool genericValveNumPortsFieldSpecified;

        private double genericValveMaxPressureField;

        private bool genericValveMaxPressureFieldSpecified;

        private string headIDField;

        public int GenericValveNumPositions {
            get {
                return this.genericValveNumPositionsField;
            }
            set {
                this.genericValveNumPositionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValveNumPositionsSpecified {
            get {
                return this.genericValveNumPositionsFieldSpecified;
            }
            set {
                this.genericValveNumPositionsFieldSpecified = value;
            }
        }
        
        public int GenericValveNumPorts {
            get {
                return this.genericValveNumPortsField;
            }
            set {
                this.genericValveNumPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValveNumPortsSpecified {
            get {
                return this.genericValveNumPortsFieldSpecified;
            }
            set {
                this.genericValveNumPortsFieldSpecified = value;
            }
        }
        
        public double GenericValveMaxPressure {
            get {
                return this.genericValveMaxPressureField;
            }
            set {
                this.genericValveMaxPressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValveMaxPressureSpecified {
            get {
                return this.genericValveMaxPressureFieldSpecified;
            }
            set {
                this.genericValveMaxPressureFieldSpecified = value;
            }
        }
        
        public string HeadID {
            get {
                return this.headIDField;
            }
            set {
                this.headIDField = value;
            }
        }
    }
}
