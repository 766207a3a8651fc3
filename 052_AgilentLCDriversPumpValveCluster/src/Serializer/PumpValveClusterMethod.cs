using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PumpValveClusterMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType
    {

        private double flowField;

        private StrokeModeEnum strokeModeField;

        private bool strokeModeFieldSpecified;

        private MinimumStrokeType strokeAField;

        private MinimumStrokeType strokeBField;

        private System.Collections.Generic.List<SolventElementType> solventCompositionField;

        private double lowPressureLimitField;

        private double highPressureLimitField;

        private double maximumFlowRampField;

        private double flowRampDownField;

        private bool flowRampDownFieldSpecified;

        private PrimaryChannelEnum primaryChannelField;

        private bool primaryChannelFieldSpecified;

        private MixerTypeEnum expectedMixerTypeField;

        private bool expectedMixerTypeFieldSpecified;

        private string customMixerTypeField;

        private MixerSelectionType mixerSelectionField;

        private Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType emulationModeField;

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }

        public StrokeModeEnum StrokeMode
        {
            get
            {
                return this.strokeModeField;
            }
            set
            {
                this.strokeModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrokeModeSpecified
        {
            get
            {
                return this.strokeModeFieldSpecified;
            }
            set
            {
                this.strokeModeFieldSpecified = value;
            }
        }

        public MinimumStrokeType StrokeA
        {
            get
            {
                return this.strokeAField;
            }
            set
            {
                this.strokeAField = value;
            }
        }

        public MinimumStrokeType StrokeB
        {
            get
            {
                return this.strokeBField;
            }
            set
            {
                this.strokeBField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SolventElement", IsNullable = false)]
        public System.Collections.Generic.List<SolventElementType> SolventComposition
        {
            get
            {
                return this.solventCompositionField;
            }
            set
            {
                this.solventCompositionField = value;
            }
        }

        public double LowPressureLimit
        {
            get
            {
                return this.lowPressureLimitField;
            }
            set
            {
                this.lowPressureLimitField = value;
            }
        }

        public double HighPressureLimit
        {
            get
            {
                return this.highPressureLimitField;
            }
            set
            {
                this.highPressureLimitField = value;
            }
        }

        public double MaximumFlowRamp
        {
            get
            {
                return this.maximumFlowRampField;
            }
            set
            {
                this.maximumFlowRampField = value;
            }
        }

        public double FlowRampDown
        {
            get
            {
                return this.flowRampDownField;
            }
            set
            {
                this.flowRampDownField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlowRampDownSpecified
        {
            get
            {
                return this.flowRampDownFieldSpecified;
            }
            set
            {
                this.flowRampDownFieldSpecified = value;
            }
        }

        public PrimaryChannelEnum PrimaryChannel
        {
            get
            {
                return this.primaryChannelField;
            }
            set
            {
                this.primaryChannelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryChannelSpecified
        {
            get
            {
                return this.primaryChannelFieldSpecified;
            }
            set
            {
                this.primaryChannelFieldSpecified = value;
            }
        }

        public MixerTypeEnum ExpectedMixerType
        {
            get
            {
                return this.expectedMixerTypeField;
            }
            set
            {
                this.expectedMixerTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedMixerTypeSpecified
        {
            get
            {
                return this.expectedMixerTypeFieldSpecified;
            }
            set
            {
                this.expectedMixerTypeFieldSpecified = value;
            }
        }

        public string CustomMixerType
        {
            get
            {
                return this.customMixerTypeField;
            }
            set
            {
                this.customMixerTypeField = value;
            }
        }

        public MixerSelectionType MixerSelection
        {
            get
            {
                return this.mixerSelectionField;
            }
            set
            {
                this.mixerSelectionField = value;
            }
        }

        public Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType EmulationMode
        {
            get
            {
                return this.emulationModeField;
            }
            set
            {
                this.emulationModeField = value;
            }
        }
    }
}
