namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExpectedTracesProperties
    {
        private string tTEntryTypeField;

        private string tTEntryPropertyField;

        private string methodProperty_HomeField;

        private ExpectedTracesPropertiesTraceRampType traceRampTypeField;

        private string traceNameField;

        private UnitEnum yAxisUnitField;

        private double yAxisMultiplierField;

        public string TTEntryType
        {
            get
            {
                return this.tTEntryTypeField;
            }
            set
            {
                this.tTEntryTypeField = value;
            }
        }

        public string TTEntryProperty
        {
            get
            {
                return this.tTEntryPropertyField;
            }
            set
            {
                this.tTEntryPropertyField = value;
            }
        }

        public string MethodProperty_Home
        {
            get
            {
                return this.methodProperty_HomeField;
            }
            set
            {
                this.methodProperty_HomeField = value;
            }
        }

        public ExpectedTracesPropertiesTraceRampType TraceRampType
        {
            get
            {
                return this.traceRampTypeField;
            }
            set
            {
                this.traceRampTypeField = value;
            }
        }

        public string TraceName
        {
            get
            {
                return this.traceNameField;
            }
            set
            {
                this.traceNameField = value;
            }
        }

        public UnitEnum YAxisUnit
        {
            get
            {
                return this.yAxisUnitField;
            }
            set
            {
                this.yAxisUnitField = value;
            }
        }

        public double YAxisMultiplier
        {
            get
            {
                return this.yAxisMultiplierField;
            }
            set
            {
                this.yAxisMultiplierField = value;
            }
        }
    }
}
