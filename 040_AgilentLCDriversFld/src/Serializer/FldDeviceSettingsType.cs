namespace Agilent.LCDrivers.Fld.Serializer {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    


    #region FldDeviceSettingsType
    /// <summary>
    /// Defines the device settings for the FLD.
    /// <para>FLD-specific device settings contain working signals and commands for auto-balancing and
    /// closing of the shutter of the FLD. 
    /// </para>
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public partial class FldDeviceSettingsType : LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool balancingField;
        
        private bool balancingFieldField;
        
        private LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum acquisitionModeField;
        
        private FldSpectraAcquisitionModeEnum spectraAcquisitionModeField;
        
        private FldGratingModeEnum gratingModeField;
        
        private bool isPMTCalculationOnField = true;
        
        private bool isLampEconomyModeOnField;
        
        private FldLampStateEnum flashLampStateField = FldLampStateEnum.Off;
        
        private int wavelengthEmissionField;
        
        private int wavelengthExcitationField;
        
        
        public bool Balancing {
            get {
                return this.balancingField;
            }
            set {
                this.balancingField = value;
            }
        }
        
        public bool BalancingField {
            get {
                return this.balancingFieldField;
            }
            set {
                this.balancingFieldField = value;
            }
        }
        
        public LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum AcquisitionMode {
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
        
        public FldGratingModeEnum GratingMode {
            get {
                return this.gratingModeField;
            }
            set {
                this.gratingModeField = value;
            }
        }
        
        [DefaultValue(true)]
        public bool IsPMTCalculationOn {
            get {
                return this.isPMTCalculationOnField;
            }
            set {
                this.isPMTCalculationOnField = value;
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
        
        [DefaultValue(FldLampStateEnum.Off)]
        public FldLampStateEnum FlashLampState {
            get {
                return this.flashLampStateField;
            }
            set {
                this.flashLampStateField = value;
            }
        }
        
        /// <summary>
        /// Lamp emission wavelength setting. 
        /// <para>Defined in nm.</para>
        /// </summary>
        public int WavelengthEmission {
            get {
                return this.wavelengthEmissionField;
            }
            set {
                this.wavelengthEmissionField = value;
            }
        }
        
        /// <summary>
        /// Lamp excitation wavelength setting. 
        /// <para>Defined in nm.</para>
        /// </summary>
        public int WavelengthExcitation {
            get {
                return this.wavelengthExcitationField;
            }
            set {
                this.wavelengthExcitationField = value;
            }
        }
    }
    #endregion
}
