using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ChangeSolventCompositionType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType
    {

        private double percentAField;

        private double percentBField;

        private double percentCField;

        private double percentDField;

        private int curveTypeField;

        private bool curveTypeFieldSpecified;

        public double PercentA
        {
            get
            {
                return this.percentAField;
            }
            set
            {
                this.percentAField = value;
            }
        }

        public double PercentB
        {
            get
            {
                return this.percentBField;
            }
            set
            {
                this.percentBField = value;
            }
        }

        public double PercentC
        {
            get
            {
                return this.percentCField;
            }
            set
            {
                this.percentCField = value;
            }
        }

        public double PercentD
        {
            get
            {
                return this.percentDField;
            }
            set
            {
                this.percentDField = value;
            }
        }

        public int CurveType
        {
            get
            {
                return this.curveTypeField;
            }
            set
            {
                this.curveTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurveTypeSpecified
        {
            get
            {
                return this.curveTypeFieldSpecified;
            }
            set
            {
                this.curveTypeFieldSpecified = value;
            }
        }
    }
}
