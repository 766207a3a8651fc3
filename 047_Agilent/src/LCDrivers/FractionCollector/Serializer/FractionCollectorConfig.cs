namespace Agilent.LCDrivers.FractionCollector.Serializer {
    /// <summary>
    /// Root node of the Serializer class for FractionCollector.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FractionCollectorConfig: Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private bool isExternalContactsBoardInstalledField;
        
        private bool isThermostatInstalledField;
        
        private bool isMSDInstalledField;
        
        private bool isMSDInstalledFieldSpecified;
        
        private InnerCapillaryEnum innerCapillaryField;
        
        private bool innerCapillaryFieldSpecified;
        
        private NeedleTypeEnum needleTypeField;
        
        private bool needleTypeFieldSpecified;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType linkedPumpField;
        
        private bool treat384As4x96Field;
        
        private CollectionOrderEnum collectionOrderField;
        
        private CollectionModeEnum collectionModeField;
        
        private NeedleMovementEnum needleMovementField;
        
        private double intoLocationDepthField;
        
        private bool intoLocationDepthFieldSpecified;
        
        private double aboveLocationDistanceField;
        
        private bool aboveLocationDistanceFieldSpecified;
        
        private double contactControlDistanceField;
        
        private bool contactControlDistanceFieldSpecified;
        
        private double tubeVolumeField;
        
        private double tubeHeightField;
        
        private System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> trayDefinitionField;
        
        private System.Collections.Generic.List<PeakDetectorType> peakDetectorsField;
        
        private ReservedLocationsType reservedLocationsField;
        
        private System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> possiblePumpPartnersField;
        
        private ThermostatConfigType thermostatConfigField;

        /// <summary>
        /// Indicates if the external Contacts Board is installed in the FractionCollector module.
        /// </summary>
        public bool IsExternalContactsBoardInstalled {
            get {
                return this.isExternalContactsBoardInstalledField;
            }
            set {
                this.isExternalContactsBoardInstalledField = value;
            }
        }
        
        /// <summary>
        /// Indicates if a Thermostat module has been installed.
        /// </summary>
        public bool IsThermostatInstalled {
            get {
                return this.isThermostatInstalledField;
            }
            set {
                this.isThermostatInstalledField = value;
            }
        }
        
        /// <summary>
        /// Indicates if an MSD module is installed in the current LC system
        /// </summary>
        public bool IsMSDInstalled {
            get {
                return this.isMSDInstalledField;
            }
            set {
                this.isMSDInstalledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsMSDInstalledSpecified {
            get {
                return this.isMSDInstalledFieldSpecified;
            }
            set {
                this.isMSDInstalledFieldSpecified = value;
            }
        }

        /// <summary>
        /// Shows the type of the inner capillary.
        /// </summary>
        public InnerCapillaryEnum InnerCapillary {
            get {
                return this.innerCapillaryField;
            }
            set {
                this.innerCapillaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InnerCapillarySpecified {
            get {
                return this.innerCapillaryFieldSpecified;
            }
            set {
                this.innerCapillaryFieldSpecified = value;
            }
        }

        /// <summary>
        /// The type of needle installed in the FC module.
        /// </summary>
        public NeedleTypeEnum NeedleType {
            get {
                return this.needleTypeField;
            }
            set {
                this.needleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedleTypeSpecified {
            get {
                return this.needleTypeFieldSpecified;
            }
            set {
                this.needleTypeFieldSpecified = value;
            }
        }

        /// <summary>
        /// Represents the current selected Agilent LC Pump from all the installed LC modules
        /// </summary>
        public Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType LinkedPump {
            get {
                return this.linkedPumpField;
            }
            set {
                this.linkedPumpField = value;
            }
        }

        /// <summary>
        /// If this value is true, the 384 tray will be treated as a 4x96 tray.
        /// </summary>
        public bool Treat384As4x96 {
            get {
                return this.treat384As4x96Field;
            }
            set {
                this.treat384As4x96Field = value;
            }
        }

        /// <summary>
        /// The Collection order for the fractions. This is only valid for 96 or 384 well trays
        /// </summary>
        public CollectionOrderEnum CollectionOrder {
            get {
                return this.collectionOrderField;
            }
            set {
                this.collectionOrderField = value;
            }
        }
        
        /// <summary>
        /// Collection mode of the fraction collector instrument. 
        /// If it is "TubeOnTube" collected fraction will stay in the vial. 
        /// If it is "DefaultTray" collected fraction will go to the configured default tray.
        /// If it is "Stack" collected fraction will stay in the well or vial. Please note, this value will change depending on the tray. 
        /// For example: If the tray is a StackTray, the value will be "Stack"
        /// </summary>
        public CollectionModeEnum CollectionMode {
            get {
                return this.collectionModeField;
            }
            set {
                this.collectionModeField = value;
            }
        }

        /// <summary>
        /// Indicates the needle movement behavior for the main tray. 
        /// If it is "IntoLocation", the needle will go into the collection tube.
        /// If it is "AboveLocation", the needle will stop at the configured distance above the collection tube.
        /// If it is "ContactControl", the needle will stop when it detects that the collection tube is being touched.
        /// </summary>
        public NeedleMovementEnum NeedleMovement {
            get {
                return this.needleMovementField;
            }
            set {
                this.needleMovementField = value;
            }
        }

        /// <summary>
        /// The depth into the location up to which the needle moves if the IntoLocation enumeration is selected.
        /// </summary>
        public double IntoLocationDepth {
            get {
                return this.intoLocationDepthField;
            }
            set {
                this.intoLocationDepthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntoLocationDepthSpecified {
            get {
                return this.intoLocationDepthFieldSpecified;
            }
            set {
                this.intoLocationDepthFieldSpecified = value;
            }
        }

        /// <summary>
        /// The distance into the location up to which the needle moves if the AboveLocation enumeration is selected.
        /// </summary>
        public double AboveLocationDistance {
            get {
                return this.aboveLocationDistanceField;
            }
            set {
                this.aboveLocationDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AboveLocationDistanceSpecified {
            get {
                return this.aboveLocationDistanceFieldSpecified;
            }
            set {
                this.aboveLocationDistanceFieldSpecified = value;
            }
        }

        /// <summary>
        /// The distance into the location up to which the needle moves if the ContactControl enumeration is selected.
        /// </summary>
        public double ContactControlDistance {
            get {
                return this.contactControlDistanceField;
            }
            set {
                this.contactControlDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactControlDistanceSpecified {
            get {
                return this.contactControlDistanceFieldSpecified;
            }
            set {
                this.contactControlDistanceFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Represents the fill volume of the collection tubes.
        /// </summary>
        public double TubeVolume {
            get {
                return this.tubeVolumeField;
            }
            set {
                this.tubeVolumeField = value;
            }
        }
        
        /// <summary>
        /// Represents the height of the collection tubes.
        /// </summary>
        public double TubeHeight {
            get {
                return this.tubeHeightField;
            }
            set {
                this.tubeHeightField = value;
            }
        }

        /// <summary>
        /// A list of known collection trays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TrayDefinition")]
        public System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> TrayDefinition {
            get {
                return this.trayDefinitionField;
            }
            set {
                this.trayDefinitionField = value;
            }
        }

        /// <summary>
        /// A list of currently connected peak detectors.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PeakDetectors")]
        public System.Collections.Generic.List<PeakDetectorType> PeakDetectors {
            get {
                return this.peakDetectorsField;
            }
            set {
                this.peakDetectorsField = value;
            }
        }
        
        /// <summary>
        /// Reserved locations.
        /// </summary>
        public ReservedLocationsType ReservedLocations {
            get {
                return this.reservedLocationsField;
            }
            set {
                this.reservedLocationsField = value;
            }
        }
        
        /// <summary>
        /// A list of possible pump partners for the FC.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PossiblePumpPartners")]
        public System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> PossiblePumpPartners {
            get {
                return this.possiblePumpPartnersField;
            }
            set {
                this.possiblePumpPartnersField = value;
            }
        }
        
        /// <summary>
        /// Represents the optional volatile fraction thermostat config.
        /// </summary>
        public ThermostatConfigType ThermostatConfig {
            get {
                return this.thermostatConfigField;
            }
            set {
                this.thermostatConfigField = value;
            }
        }
    }
}
