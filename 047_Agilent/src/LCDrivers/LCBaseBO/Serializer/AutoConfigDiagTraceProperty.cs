using System;

using System.ComponentModel;
using System.Resources;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutoConfigDiagTraceProperty
    {

        private int rawdataChannelField;

        private string traceNameField;

        private double yAxisMultiplierField;

        private double sampleIntervalField;

        public int RawdataChannel
        {
            get
            {
                return rawdataChannelField;
            }
            set
            {
                rawdataChannelField = value;
            }
        }


        public string TraceName
        {
            get
            {
                return traceNameField;
            }
            set
            {
                traceNameField = value;
            }
        }

        public double YAxisMultiplier
        {
            get
            {
                return yAxisMultiplierField;
            }
            set
            {
                yAxisMultiplierField = value;
            }
        }


        public double SampleInterval
        {
            get
            {
                return sampleIntervalField;
            }
            set
            {
                sampleIntervalField = value;
            }
        }
    }

}
