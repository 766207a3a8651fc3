using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace Agilent.LCSystem.Emulation.Model_r1.Serializer
{
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute("PumpCharacterization", Namespace="", IsNullable=false)]
    public class PumpCharacterizationType {
        
        private LTISystemResponseType lTISystemResponseField;
        
        private nDimensionalScalarSpaceType delayVolumeField;
        
        private nDimensionalCurveSpaceType staticCompositionDeviationField;
        
        private int versionField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LTISystemResponseType LTISystemResponse {
            get {
                return this.lTISystemResponseField;
            }
            set {
                this.lTISystemResponseField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nDimensionalScalarSpaceType DelayVolume {
            get {
                return this.delayVolumeField;
            }
            set {
                this.delayVolumeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nDimensionalCurveSpaceType StaticCompositionDeviation {
            get {
                return this.staticCompositionDeviationField;
            }
            set {
                this.staticCompositionDeviationField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class LTISystemResponseType {
        
        private double volumeOffset_mlField;
        
        private double volumeSamplingGridDeltaV_mlField;
        
        private double[] systemResponse_VolDomain_mlField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VolumeOffset_ml {
            get {
                return this.volumeOffset_mlField;
            }
            set {
                this.volumeOffset_mlField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double VolumeSamplingGridDeltaV_ml {
            get {
                return this.volumeSamplingGridDeltaV_mlField;
            }
            set {
                this.volumeSamplingGridDeltaV_mlField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("v", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public double[] SystemResponse_VolDomain_ml {
            get {
                return this.systemResponse_VolDomain_mlField;
            }
            set {
                this.systemResponse_VolDomain_mlField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CurveType {
        
        private double[] actualValuesField;
        
        private double[] deviationValuesField;
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("v", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public double[] ActualValues {
            get {
                return this.actualValuesField;
            }
            set {
                this.actualValuesField = value;
            }
        }
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("v", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public double[] DeviationValues {
            get {
                return this.deviationValuesField;
            }
            set {
                this.deviationValuesField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CurveWithPositionType {
        
        private CurveType curveField;
        
        private PositionType positionField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CurveType Curve {
            get {
                return this.curveField;
            }
            set {
                this.curveField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PositionType Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PositionType {
        
        private double[] coordinatesField;
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("v", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public double[] coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class nDimensionalCurveSpaceType {
        
        private AxisType[] dimensionInformationField;
        
        private nDimensionalCurveSpaceTypeCurveWithPosition[] curveWithPositionField;
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Axis", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public AxisType[] DimensionInformation {
            get {
                return this.dimensionInformationField;
            }
            set {
                this.dimensionInformationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("CurveWithPosition", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nDimensionalCurveSpaceTypeCurveWithPosition[] CurveWithPosition {
            get {
                return this.curveWithPositionField;
            }
            set {
                this.curveWithPositionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class nDimensionalCurveSpaceTypeCurveWithPosition : CurveWithPositionType {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ScalarWithPositionType {
        
        private double valueField;
        
        private PositionType positionField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PositionType Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class nDimensionalScalarSpaceType {
        
        private AxisType[] dimensionInformationField;
        
        private ScalarWithPositionType[] scalarWithPositionField;
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Axis", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public AxisType[] DimensionInformation {
            get {
                return this.dimensionInformationField;
            }
            set {
                this.dimensionInformationField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ScalarWithPosition", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScalarWithPositionType[] ScalarWithPosition {
            get {
                return this.scalarWithPositionField;
            }
            set {
                this.scalarWithPositionField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class AxisType {
        
        private int dimensionField;
        
        private string nameField;
        
        private string unitField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Dimension {
            get {
                return this.dimensionField;
            }
            set {
                this.dimensionField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }
}
