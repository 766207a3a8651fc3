namespace Agilent.LCDrivers.Sampler.Serializer
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class AuxiliaryType
    {

        private double drawSpeedField;

        private double ejectSpeedField;

        private double drawPositionOffsetField;

        private double waitTimeAfterDrawingField;

        private bool waitTimeAfterDrawingFieldSpecified;

        private double sampleFlushOutFactorField;

        private bool sampleFlushOutFactorFieldSpecified;

        private bool drawPositionDetectionEnabledField;

        private bool drawPositionDetectionEnabledFieldSpecified;

        public double DrawSpeed
        {
            get
            {
                return this.drawSpeedField;
            }
            set
            {
                this.drawSpeedField = value;
            }
        }

        public double EjectSpeed
        {
            get
            {
                return this.ejectSpeedField;
            }
            set
            {
                this.ejectSpeedField = value;
            }
        }

        public double DrawPositionOffset
        {
            get
            {
                return this.drawPositionOffsetField;
            }
            set
            {
                this.drawPositionOffsetField = value;
            }
        }

        public double WaitTimeAfterDrawing
        {
            get
            {
                return this.waitTimeAfterDrawingField;
            }
            set
            {
                this.waitTimeAfterDrawingField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitTimeAfterDrawingSpecified
        {
            get
            {
                return this.waitTimeAfterDrawingFieldSpecified;
            }
            set
            {
                this.waitTimeAfterDrawingFieldSpecified = value;
            }
        }

        public double SampleFlushOutFactor
        {
            get
            {
                return this.sampleFlushOutFactorField;
            }
            set
            {
                this.sampleFlushOutFactorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleFlushOutFactorSpecified
        {
            get
            {
                return this.sampleFlushOutFactorFieldSpecified;
            }
            set
            {
                this.sampleFlushOutFactorFieldSpecified = value;
            }
        }

        public bool DrawPositionDetectionEnabled
        {
            get
            {
                return this.drawPositionDetectionEnabledField;
            }
            set
            {
                this.drawPositionDetectionEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrawPositionDetectionEnabledSpecified
        {
            get
            {
                return this.drawPositionDetectionEnabledFieldSpecified;
            }
            set
            {
                this.drawPositionDetectionEnabledFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class NSBFSettingsType
    {

        private bool solvent1_DoPurgeField;

        private bool solvent2_DoPurgeField;

        private bool solvent3_DoPurgeField;

        private double purgeFlowField;

        private double purgeDurationField;

        public bool Solvent1_DoPurge
        {
            get
            {
                return this.solvent1_DoPurgeField;
            }
            set
            {
                this.solvent1_DoPurgeField = value;
            }
        }

        public bool Solvent2_DoPurge
        {
            get
            {
                return this.solvent2_DoPurgeField;
            }
            set
            {
                this.solvent2_DoPurgeField = value;
            }
        }

        public bool Solvent3_DoPurge
        {
            get
            {
                return this.solvent3_DoPurgeField;
            }
            set
            {
                this.solvent3_DoPurgeField = value;
            }
        }

        public double PurgeFlow
        {
            get
            {
                return this.purgeFlowField;
            }
            set
            {
                this.purgeFlowField = value;
            }
        }

        public double PurgeDuration
        {
            get
            {
                return this.purgeDurationField;
            }
            set
            {
                this.purgeDurationField = value;
            }
        }
    }
}
