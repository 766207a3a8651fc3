namespace Agilent.LCDrivers.Fld.Serializer
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// Defines the diagnose record type of the FLD.
	/// <para>This record type contains the state information of all exposed signals.</para>
	/// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public partial class FldSignalStatusType {
        
        private decimal wavelengthField;
        
        
        public decimal Wavelength {
            get {
                return this.wavelengthField;
            }
            set {
                this.wavelengthField = value;
            }
        }
    }
    
    /// <summary>
    /// Defines the status record type of the FLD.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public partial class FldStatus : DriverBase.DriverBaseBO.Serializer.StatusBaseType {
        
        private FldLampStateEnum flashLampStateField;
        
        private MultiWavelengthStateEnum multiWavelengthStateField;
        
        private bool isPMTCalculationOnField;
        
        private FldAcquisitionModeEnum acquisitionModeField;
        
        private FldSpectraAcquisitionModeEnum spectraAcquisitionModeField;
        
        private bool isLampEconomyModeOnField;
        
        private bool isLampEnergyReferenceModeOnField;
        
        private bool isPreparingModeOnField;
        
        private bool balancingField;
        
        private CalibrationStateEnum calibrationStateField;
        
        private int pMTGainField;
        
        private FldSignalStatusType[] signalsField;
        
        private int calibrationStepField;

        private bool isScanRunningField;
        
        
        public FldLampStateEnum FlashLampState {
            get {
                return this.flashLampStateField;
            }
            set {
                this.flashLampStateField = value;
            }
        }
        
        public MultiWavelengthStateEnum MultiWavelengthState {
            get {
                return this.multiWavelengthStateField;
            }
            set {
                this.multiWavelengthStateField = value;
            }
        }
        
        public bool IsPMTCalculationOn {
            get {
                return this.isPMTCalculationOnField;
            }
            set {
                this.isPMTCalculationOnField = value;
            }
        }
        
        public FldAcquisitionModeEnum AcquisitionMode {
            get {
                return this.acquisitionModeField;
            }
            set {
                this.acquisitionModeField = value;
            }
        }
        
        public FldSpectraAcquisitionModeEnum SpectraAcquisitionMode {
            get {
                return this.spectraAcquisitionModeField;
            }
            set {
                this.spectraAcquisitionModeField = value;
            }
        }
        
        public bool IsLampEconomyModeOn {
            get {
                return this.isLampEconomyModeOnField;
            }
            set {
                this.isLampEconomyModeOnField = value;
            }
        }
        
        public bool IsLampEnergyReferenceModeOn {
            get {
                return this.isLampEnergyReferenceModeOnField;
            }
            set {
                this.isLampEnergyReferenceModeOnField = value;
            }
        }
        
        public bool IsPreparingModeOn {
            get {
                return this.isPreparingModeOnField;
            }
            set {
                this.isPreparingModeOnField = value;
            }
        }

        [DefaultValue(false)]
        public bool IsScanRunning {
            get {
                return this.isScanRunningField;
            }
            set {
                this.isScanRunningField = value;
            }
        }

        public bool Balancing {
            get {
                return this.balancingField;
            }
            set {
                this.balancingField = value;
            }
        }
        
        public CalibrationStateEnum CalibrationState {
            get {
                return this.calibrationStateField;
            }
            set {
                this.calibrationStateField = value;
            }
        }
        
        /// <summary>
        /// The AD converter voltage of the PMT. Defined in mV
        /// </summary>
        public int PMTGain {
            get {
                return this.pMTGainField;
            }
            set {
                this.pMTGainField = value;
            }
        }
        
        /// <summary>
        /// The measured wavelength of the FLD.
        /// </summary>
        [XmlArrayItemAttribute(IsNullable=false)]
        public FldSignalStatusType[] Signals {
            get {
                return this.signalsField;
            }
            set {
                this.signalsField = value;
            }
        }
        
        /// <summary>
        /// Process info about the balance actions progress.
        /// <para>A military way of reporting - you do not get a real-life estimation from the diagnose command, but you do get the info whether it's already in balancing or the balancing reports its done.
        /// The unit of measurement is a step.
        /// </para>
        /// </summary>
        public int CalibrationStep {
            get {
                return this.calibrationStepField;
            }
            set {
                this.calibrationStepField = value;
            }
        }
    }
}
