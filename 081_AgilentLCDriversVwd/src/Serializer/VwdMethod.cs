using Agilent.LCDrivers.LCBaseBO.Serializer;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Diagnostics;

namespace Agilent.LCDrivers.Vwd.Serializer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class VwdMethod : LCMethodBaseType
    {

        private double delayField;

        private AnalogOutputType analogOutputField;

        private VwdMethodSignals signalsField;

        private int peakwidthField;

        private bool isOutputDataDelayOnField;

        private bool isOutputDataDelayOnFieldSpecified;

        private int analogOutputSourceChannelField;

        private int polarityField;

        private bool uVLampRequiredField;

        private PrepareModeType prepareModeField;

        private PrepareAutomationType prepareAutomationField;

        private ScanVariablesType scanVariablesField;

        private bool acquireRawSignalField;

        private bool acquireRawReferenceField;

        /// <remarks/>
        public double Delay
        {
            get
            {
                return this.delayField;
            }
            set
            {
                this.delayField = value;
            }
        }

        /// <remarks/>
        public AnalogOutputType AnalogOutput
        {
            get
            {
                return this.analogOutputField;
            }
            set
            {
                this.analogOutputField = value;
            }
        }

        /// <remarks/>
        public VwdMethodSignals Signals
        {
            get
            {
                return this.signalsField;
            }
            set
            {
                this.signalsField = value;
            }
        }

        /// <remarks/>
        public int Peakwidth
        {
            get
            {
                return this.peakwidthField;
            }
            set
            {
                this.peakwidthField = value;
            }
        }

        /// <remarks/>
        public bool IsOutputDataDelayOn
        {
            get
            {
                return this.isOutputDataDelayOnField;
            }
            set
            {
                this.isOutputDataDelayOnField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool IsOutputDataDelayOnSpecified
        {
            get
            {
                return this.isOutputDataDelayOnFieldSpecified;
            }
            set
            {
                this.isOutputDataDelayOnFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int AnalogOutputSourceChannel
        {
            get
            {
                return this.analogOutputSourceChannelField;
            }
            set
            {
                this.analogOutputSourceChannelField = value;
            }
        }

        /// <remarks/>
        public int Polarity
        {
            get
            {
                return this.polarityField;
            }
            set
            {
                this.polarityField = value;
            }
        }

        /// <remarks/>
        public bool UVLampRequired
        {
            get
            {
                return this.uVLampRequiredField;
            }
            set
            {
                this.uVLampRequiredField = value;
            }
        }

        /// <remarks/>
        public PrepareModeType PrepareMode
        {
            get
            {
                return this.prepareModeField;
            }
            set
            {
                this.prepareModeField = value;
            }
        }

        /// <remarks/>
        public PrepareAutomationType PrepareAutomation
        {
            get
            {
                return this.prepareAutomationField;
            }
            set
            {
                this.prepareAutomationField = value;
            }
        }

        /// <remarks/>
        public ScanVariablesType ScanVariables
        {
            get
            {
                return this.scanVariablesField;
            }
            set
            {
                this.scanVariablesField = value;
            }
        }

        /// <remarks/>
        public bool AcquireRawSignal
        {
            get
            {
                return this.acquireRawSignalField;
            }
            set
            {
                this.acquireRawSignalField = value;
            }
        }

        /// <remarks/>
        public bool AcquireRawReference
        {
            get
            {
                return this.acquireRawReferenceField;
            }
            set
            {
                this.acquireRawReferenceField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class PrepareModeType
    {

        private BalanceModeEnum balanceModeField;

        private int headroomField;

        private int sMPGainField;

        private int refGainField;

        /// <remarks/>
        public BalanceModeEnum BalanceMode
        {
            get
            {
                return this.balanceModeField;
            }
            set
            {
                this.balanceModeField = value;
            }
        }

        /// <remarks/>
        public int Headroom
        {
            get
            {
                return this.headroomField;
            }
            set
            {
                this.headroomField = value;
            }
        }

        /// <remarks/>
        public int SMPGain
        {
            get
            {
                return this.sMPGainField;
            }
            set
            {
                this.sMPGainField = value;
            }
        }

        /// <remarks/>
        public int RefGain
        {
            get
            {
                return this.refGainField;
            }
            set
            {
                this.refGainField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class ScanVariablesType
    {

        private int scanTypeField;

        private int wavelengthFromField;

        private int wavelengthToField;

        private int wavelengthStepField;

        /// <remarks/>
        public int ScanType
        {
            get
            {
                return this.scanTypeField;
            }
            set
            {
                this.scanTypeField = value;
            }
        }

        /// <remarks/>
        public int WavelengthFrom
        {
            get
            {
                return this.wavelengthFromField;
            }
            set
            {
                this.wavelengthFromField = value;
            }
        }

        /// <remarks/>
        public int WavelengthTo
        {
            get
            {
                return this.wavelengthToField;
            }
            set
            {
                this.wavelengthToField = value;
            }
        }

        /// <remarks/>
        public int WavelengthStep
        {
            get
            {
                return this.wavelengthStepField;
            }
            set
            {
                this.wavelengthStepField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class SignalSpecShortType
    {

        private bool useSignalField;

        private SignalIDEnum idField;

        private double wavelengthField;

        /// <remarks/>
        public bool UseSignal
        {
            get
            {
                return this.useSignalField;
            }
            set
            {
                this.useSignalField = value;
            }
        }

        /// <remarks/>
        public SignalIDEnum ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public double Wavelength
        {
            get
            {
                return this.wavelengthField;
            }
            set
            {
                this.wavelengthField = value;
            }
        }
    }
}
