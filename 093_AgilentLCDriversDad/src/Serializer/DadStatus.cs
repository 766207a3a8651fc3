namespace Agilent.LCDrivers.Dad.Serializer
{
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class DadStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType
    {
        
        private DadStatusSignals signalsField;
        
        /// <remarks/>
        public DadStatusSignals Signals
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

        private DadUVLampStateEnum uVLampStateField;

        /// <remarks/>
        public DadUVLampStateEnum UVLampState
        {
            get
            {
                return this.uVLampStateField;
            }
            set
            {
                this.uVLampStateField = value;
            }
        }


        private bool vISLampOnField;

        /// <remarks/>
        public bool VISLampOn
        {
            get
            {
                return this.vISLampOnField;
            }
            set
            {
                this.vISLampOnField = value;
            }
        }

        private bool balancingField;

        /// <remarks/>
        public bool Balancing
        {
            get
            {
                return this.balancingField;
            }
            set
            {
                this.balancingField = value;
            }
        }

        private SpectraStatusType spectraField;

        /// <remarks/>
        public SpectraStatusType Spectra
        {
            get
            {
                return this.spectraField;
            }
            set
            {
                this.spectraField = value;
            }
        }

        private CellTagType cellTagField;

        /// <remarks/>
        public CellTagType CellTag
        {
            get
            {
                return this.cellTagField;
            }
            set
            {
                this.cellTagField = value;
            }
        }

        private LampTagType lampTagField;

        /// <remarks/>
        public LampTagType LampTag
        {
            get
            {
                return this.lampTagField;
            }
            set
            {
                this.lampTagField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class DadStatusSignals
    {

        private System.Collections.Generic.List<SignalStatusType> signalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Signal")]
        public System.Collections.Generic.List<SignalStatusType> Signal
        {
            get
            {
                return this.signalField;
            }
            set
            {
                this.signalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SignalStatusType
    {

        private ChannelEnum channelField;

        /// <remarks/>
        public ChannelEnum Channel
        {
            get
            {
                return this.channelField;
            }
            set
            {
                this.channelField = value;
            }
        }

        private double wavelengthField;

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

        private double bandwidthField;

        /// <remarks/>
        public double Bandwidth
        {
            get
            {
                return this.bandwidthField;
            }
            set
            {
                this.bandwidthField = value;
            }
        }

        private double refWavelengthField;

        /// <remarks/>
        public double RefWavelength
        {
            get
            {
                return this.refWavelengthField;
            }
            set
            {
                this.refWavelengthField = value;
            }
        }

        private double refBandwidthField;

        /// <remarks/>
        public double RefBandwidth
        {
            get
            {
                return this.refBandwidthField;
            }
            set
            {
                this.refBandwidthField = value;
            }
        }

        private double mAUField;

        /// <remarks/>
        public double mAU
        {
            get
            {
                return this.mAUField;
            }
            set
            {
                this.mAUField = value;
            }
        }

        private bool isSignalUsedField;

        /// <remarks/>
        public bool IsSignalUsed
        {
            get
            {
                return this.isSignalUsedField;
            }
            set
            {
                this.isSignalUsedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LampTagType
    {

        private string productNumberField;

        /// <remarks/>
        public string ProductNumber
        {
            get
            {
                return this.productNumberField;
            }
            set
            {
                this.productNumberField = value;
            }
        }

        private string serialNumberField;

        /// <remarks/>
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        private System.DateTime productionDateField;

        /// <remarks/>
        public System.DateTime ProductionDate
        {
            get
            {
                return this.productionDateField;
            }
            set
            {
                this.productionDateField = value;
            }
        }

        private double minimumLifeTimeField;

        /// <remarks/>
        public double MinimumLifeTime
        {
            get
            {
                return this.minimumLifeTimeField;
            }
            set
            {
                this.minimumLifeTimeField = value;
            }
        }

        private int numberOfIgnitionsField;

        /// <remarks/>
        public int NumberOfIgnitions
        {
            get
            {
                return this.numberOfIgnitionsField;
            }
            set
            {
                this.numberOfIgnitionsField = value;
            }
        }

        private double burnTimeField;

        /// <remarks/>
        public double BurnTime
        {
            get
            {
                return this.burnTimeField;
            }
            set
            {
                this.burnTimeField = value;
            }
        }

        private System.DateTime lastPassedTestDateField;

        /// <remarks/>
        public System.DateTime LastPassedTestDate
        {
            get
            {
                return this.lastPassedTestDateField;
            }
            set
            {
                this.lastPassedTestDateField = value;
            }
        }

        private int lastPassedTestIntensityField;

        /// <remarks/>
        public int LastPassedTestIntensity
        {
            get
            {
                return this.lastPassedTestIntensityField;
            }
            set
            {
                this.lastPassedTestIntensityField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CellTagType
    {

        private string productNumberField;

        /// <remarks/>
        public string ProductNumber
        {
            get
            {
                return this.productNumberField;
            }
            set
            {
                this.productNumberField = value;
            }
        }

        private string serialNumberField;

        /// <remarks/>
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        private System.DateTime productionDateField;

        /// <remarks/>
        public System.DateTime ProductionDate
        {
            get
            {
                return this.productionDateField;
            }
            set
            {
                this.productionDateField = value;
            }
        }

        private double pathLengthField;

        /// <remarks/>
        public double PathLength
        {
            get
            {
                return this.pathLengthField;
            }
            set
            {
                this.pathLengthField = value;
            }
        }

        private double cellVolumeField;

        /// <remarks/>
        public double CellVolume
        {
            get
            {
                return this.cellVolumeField;
            }
            set
            {
                this.cellVolumeField = value;
            }
        }

        private double maximumPressureField;

        /// <remarks/>
        public double MaximumPressure
        {
            get
            {
                return this.maximumPressureField;
            }
            set
            {
                this.maximumPressureField = value;
            }
        }

        private System.DateTime lastPassedTestDateField;

        /// <remarks/>
        public System.DateTime LastPassedTestDate
        {
            get
            {
                return this.lastPassedTestDateField;
            }
            set
            {
                this.lastPassedTestDateField = value;
            }
        }

        private string cellNameField;

        /// <remarks/>
        public string CellName
        {
            get
            {
                return this.cellNameField;
            }
            set
            {
                this.cellNameField = value;
            }
        }

        private string cellRevisionField;

        /// <remarks/>
        public string CellRevision
        {
            get
            {
                return this.cellRevisionField;
            }
            set
            {
                this.cellRevisionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpectraStatusType
    {

        private bool isSpectraAcquisitionOngoingField;

        /// <remarks/>
        public bool IsSpectraAcquisitionOngoing
        {
            get
            {
                return this.isSpectraAcquisitionOngoingField;
            }
            set
            {
                this.isSpectraAcquisitionOngoingField = value;
            }
        }

        private double spectraFromField;

        /// <remarks/>
        public double SpectraFrom
        {
            get
            {
                return this.spectraFromField;
            }
            set
            {
                this.spectraFromField = value;
            }
        }

        private double spectraToField;

        /// <remarks/>
        public double SpectraTo
        {
            get
            {
                return this.spectraToField;
            }
            set
            {
                this.spectraToField = value;
            }
        }

        private double spectraStepField;

        /// <remarks/>
        public double SpectraStep
        {
            get
            {
                return this.spectraStepField;
            }
            set
            {
                this.spectraStepField = value;
            }
        }
    }
}
