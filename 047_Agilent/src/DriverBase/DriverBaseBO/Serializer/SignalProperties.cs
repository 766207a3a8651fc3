namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpectrumProperties))]
    public class SignalProperties
    {
        private int rawdataChannelField;

        private int traceTypeField;

        private bool traceTypeFieldSpecified;

        private string detectorNameField;

        private string traceNameField;

        private UnitEnum yAxisUnitField;

        private double yAxisMultiplierField;

        private bool collectTraceField;

        private bool collectTraceFieldSpecified;

        private double sampleIntervalField;

        private bool sampleIntervalFieldSpecified;

        private int signalIndexField;

        private bool signalIndexFieldSpecified;

        public int RawdataChannel
        {
            get
            {
                return this.rawdataChannelField;
            }
            set
            {
                this.rawdataChannelField = value;
            }
        }

        public int TraceType
        {
            get
            {
                return this.traceTypeField;
            }
            set
            {
                this.traceTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraceTypeSpecified
        {
            get
            {
                return this.traceTypeFieldSpecified;
            }
            set
            {
                this.traceTypeFieldSpecified = value;
            }
        }

        public string DetectorName
        {
            get
            {
                return this.detectorNameField;
            }
            set
            {
                this.detectorNameField = value;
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

        public bool CollectTrace
        {
            get
            {
                return this.collectTraceField;
            }
            set
            {
                this.collectTraceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectTraceSpecified
        {
            get
            {
                return this.collectTraceFieldSpecified;
            }
            set
            {
                this.collectTraceFieldSpecified = value;
            }
        }

        public double SampleInterval
        {
            get
            {
                return this.sampleIntervalField;
            }
            set
            {
                this.sampleIntervalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleIntervalSpecified
        {
            get
            {
                return this.sampleIntervalFieldSpecified;
            }
            set
            {
                this.sampleIntervalFieldSpecified = value;
            }
        }

        public int SignalIndex
        {
            get
            {
                return this.signalIndexField;
            }
            set
            {
                this.signalIndexField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignalIndexSpecified
        {
            get
            {
                return this.signalIndexFieldSpecified;
            }
            set
            {
                this.signalIndexFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpectrumProperties : SignalProperties
    {
        private UnitEnum xAxisUnitField;

        private double xAxisMultiplierField;

        private UnitEnum x2AxisUnitField;

        private bool x2AxisUnitFieldSpecified;

        private double x2AxisMultiplierField;

        private bool x2AxisMultiplierFieldSpecified;

        private SpectrumTypeEnum spectrumTypeField;

        private bool spectrumTypeFieldSpecified;

        public UnitEnum XAxisUnit
        {
            get
            {
                return this.xAxisUnitField;
            }
            set
            {
                this.xAxisUnitField = value;
            }
        }

        public double XAxisMultiplier
        {
            get
            {
                return this.xAxisMultiplierField;
            }
            set
            {
                this.xAxisMultiplierField = value;
            }
        }

        public UnitEnum X2AxisUnit
        {
            get
            {
                return this.x2AxisUnitField;
            }
            set
            {
                this.x2AxisUnitField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2AxisUnitSpecified
        {
            get
            {
                return this.x2AxisUnitFieldSpecified;
            }
            set
            {
                this.x2AxisUnitFieldSpecified = value;
            }
        }

        public double X2AxisMultiplier
        {
            get
            {
                return this.x2AxisMultiplierField;
            }
            set
            {
                this.x2AxisMultiplierField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2AxisMultiplierSpecified
        {
            get
            {
                return this.x2AxisMultiplierFieldSpecified;
            }
            set
            {
                this.x2AxisMultiplierFieldSpecified = value;
            }
        }

        public SpectrumTypeEnum SpectrumType
        {
            get
            {
                return this.spectrumTypeField;
            }
            set
            {
                this.spectrumTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpectrumTypeSpecified
        {
            get
            {
                return this.spectrumTypeFieldSpecified;
            }
            set
            {
                this.spectrumTypeFieldSpecified = value;
            }
        }
    }
}
