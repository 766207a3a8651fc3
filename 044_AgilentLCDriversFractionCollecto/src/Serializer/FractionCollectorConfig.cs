namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FractionCollectorConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType
    {
        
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
        
        public bool IsExternalContactsBoardInstalled
        {
            get
            {
                return this.isExternalContactsBoardInstalledField;
            }
            set
            {
                this.isExternalContactsBoardInstalledField = value;
            }
        }
        
        public bool IsThermostatInstalled
        {
            get
            {
                return this.isThermostatInstalledField;
            }
            set
            {
                this.isThermostatInstalledField = value;
            }
        }
        
        public bool IsMSDInstalled
        {
            get
            {
                return this.isMSDInstalledField;
            }
            set
            {
                this.isMSDInstalledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsMSDInstalledSpecified
        {
            get
            {
                return this.isMSDInstalledFieldSpecified;
            }
            set
            {
                this.isMSDInstalledFieldSpecified = value;
            }
        }
        
        public InnerCapillaryEnum InnerCapillary
        {
            get
            {
                return this.innerCapillaryField;
            }
            set
            {
                this.innerCapillaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InnerCapillarySpecified
        {
            get
            {
                return this.innerCapillaryFieldSpecified;
            }
            set
            {
                this.innerCapillaryFieldSpecified = value;
            }
        }
        
        public NeedleTypeEnum NeedleType
        {
            get
            {
                return this.needleTypeField;
            }
            set
            {
                this.needleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedleTypeSpecified
        {
            get
            {
                return this.needleTypeFieldSpecified;
            }
            set
            {
                this.needleTypeFieldSpecified = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType LinkedPump
        {
            get
            {
                return this.linkedPumpField;
            }
            set
            {
                this.linkedPumpField = value;
            }
        }
        
        public bool Treat384As4x96
        {
            get
            {
                return this.treat384As4x96Field;
            }
            set
            {
                this.treat384As4x96Field = value;
            }
        }
        
        public CollectionOrderEnum CollectionOrder
        {
            get
            {
                return this.collectionOrderField;
            }
            set
            {
                this.collectionOrderField = value;
            }
        }
        
        public CollectionModeEnum CollectionMode
        {
            get
            {
                return this.collectionModeField;
            }
            set
            {
                this.collectionModeField = value;
            }
        }
        
        public NeedleMovementEnum NeedleMovement
        {
            get
            {
                return this.needleMovementField;
            }
            set
            {
                this.needleMovementField = value;
            }
        }
        
        public double IntoLocationDepth
        {
            get
            {
                return this.intoLocationDepthField;
            }
            set
            {
                this.intoLocationDepthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntoLocationDepthSpecified
        {
            get
            {
                return this.intoLocationDepthFieldSpecified;
            }
            set
            {
                this.intoLocationDepthFieldSpecified = value;
            }
        }
        
        public double AboveLocationDistance
        {
            get
            {
                return this.aboveLocationDistanceField;
            }
            set
            {
                this.aboveLocationDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AboveLocationDistanceSpecified
        {
            get
            {
                return this.aboveLocationDistanceFieldSpecified;
            }
            set
            {
                this.aboveLocationDistanceFieldSpecified = value;
            }
        }
        
        public double ContactControlDistance
        {
            get
            {
                return this.contactControlDistanceField;
            }
            set
            {
                this.contactControlDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactControlDistanceSpecified
        {
            get
            {
                return this.contactControlDistanceFieldSpecified;
            }
            set
            {
                this.contactControlDistanceFieldSpecified = value;
            }
        }
        
        public double TubeVolume
        {
            get
            {
                return this.tubeVolumeField;
            }
            set
            {
                this.tubeVolumeField = value;
            }
        }
        
        public double TubeHeight
        {
            get
            {
                return this.tubeHeightField;
            }
            set
            {
                this.tubeHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TrayDefinition")]
        public System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> TrayDefinition
        {
            get
            {
                return this.trayDefinitionField;
            }
            set
            {
                this.trayDefinitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PeakDetectors")]
        public System.Collections.Generic.List<PeakDetectorType> PeakDetectors
        {
            get
            {
                return this.peakDetectorsField;
            }
            set
            {
                this.peakDetectorsField = value;
            }
        }
        
        public ReservedLocationsType ReservedLocations
        {
            get
            {
                return this.reservedLocationsField;
            }
            set
            {
                this.reservedLocationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PossiblePumpPartners")]
        public System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> PossiblePumpPartners
        {
            get
            {
                return this.possiblePumpPartnersField;
            }
            set
            {
                this.possiblePumpPartnersField = value;
            }
        }

        public ThermostatConfigType ThermostatConfig
        {
            get
            {
                return this.thermostatConfigField;
            }
            set
            {
                this.thermostatConfigField = value;
            }
        }
    }
}
