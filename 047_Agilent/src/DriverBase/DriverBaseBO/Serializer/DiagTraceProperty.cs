namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DiagTraceProperty
    {
        private int rawdataChannelField;

        private string traceNameField;

        private double yAxisMultiplierField;

        private double sampleIntervalField;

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
    }
}
