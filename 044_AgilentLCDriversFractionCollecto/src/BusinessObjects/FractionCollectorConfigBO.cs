/*
 * Holds the fraction collector configuration and answers questions about its trays and vial
 * locations: tray definitions by 1-based number, first and last usable vials, stepping through
 * vials, range text and location validation. There are two navigation modes. When any tray has a
 * type, movement goes through the TrayLocationHelper built over this object and skips locations in
 * forbidden units. When every tray is NoTray, an offline numbering maps locations to integers
 * (four 384-position plates, then a 240-vial linear tray) and steps by arithmetic. Texts for
 * labels, errors, audit trail and reports come from a resource mapper created with the object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
using Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorConfigBO : LCConfigBaseBO<FractionCollectorConfig>, ITrayGetActualDefinitions
    {
        #region Private Members

        /// <summary>
        /// Highest linear vial number. In offline numbering the linear vials follow the 1536
        /// well-plate positions, so valid offline numbers run from 1 to 1776.
        /// </summary>
        internal const int Maxvialnumber = 240;
        /// <summary>
        /// Offline well-plate grid: 24 columns per plate and 384 positions per plate (so 16 rows).
        /// The 1536 total positions make four units.
        /// </summary>
        private const int WellPlateColumns = 24;
        private const int VialsPerWellPlate = 384;
        private const int MaxWellPlateLocationNumber = 1536;
        /// <summary>
        /// Built in each constructor, receiving this object through the ITrayGetActualDefinitions
        /// interface.
        /// </summary>
        private TrayLocationHelper m_TrayLocationHelper;
        /// <summary>
        /// Filled on first use by the WellPlateService property.
        /// </summary>
        private IWellPlateService m_wellPlateService;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a FractionCollectorConfig object that matches the G1364C hardware
        /// </summary>
        internal FractionCollectorConfigBO(IServiceProvider serviceProvider) : this(serviceProvider, "G1364C")
        {
            // The chained constructor has already created a helper; this assigns a new one over
            // the same object.
            m_TrayLocationHelper = new TrayLocationHelper((ITrayGetActualDefinitions) this);
        }

        /// <summary>
        /// Field initializers run before the base constructor, so the mapper is already set during
        /// base construction and before either constructor body runs.
        /// </summary>
        private FractionCollectorConfigResourceMapper m_ResourceMapper = new FractionCollectorConfigResourceMapper(FractionCollectorConfigResources.ResourceManager);
        /// <summary>
        /// Passes the driver-wide Services.Service to the base along with the module type.
        /// </summary>
        internal FractionCollectorConfigBO(IServiceProvider serviceProvider, string moduleType) : base(serviceProvider, Services.Service, moduleType)
        {
            m_TrayLocationHelper = new TrayLocationHelper((ITrayGetActualDefinitions)this);
        }
        
        #endregion

        #region Xml Configuration and Parsing

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORCONFIG_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return new XmlSerializer(typeof(Serializer.FractionCollectorConfig));
        }     
        
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // Delegates to a static factory on FractionCollectorConfig and passes this business
            // object along.
            return FractionCollectorConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }

        #endregion

        #region ITrayGetActualDefinitions members

        /// <summary>
        /// Gets the name of the LCTrayType in the FractionCollectorConfig that matches the given tray number e.g "G1364A_SPA_CoolingTray"
        /// </summary>
        /// <param name="trayNumber">
        /// The 1-based tray number to get an actual tray name for
        /// </param>
        public string GetActualTrayName(int trayNumber)
        {
            // Defaults to NoTray, so a missing configuration or an out-of-range number yields the
            // mapped text for NoTray rather than null.
            TrayType trayType = TrayType.NoTray;
            if (this.Config != null && this.Config.TrayConfig.TrayDefinitions != null)
            {
                // Callers count trays from 1 but the list is 0-based. For example, tray 2 reads
                // TrayDefinitions[1], while 0 or any number above Count falls through to the
                // default.
                int zeroBasedTrayNumber = trayNumber - 1;
                if (zeroBasedTrayNumber >=0 && zeroBasedTrayNumber < Config.TrayConfig.TrayDefinitions.Count)
                {
                    trayType = Config.TrayConfig.TrayDefinitions[zeroBasedTrayNumber].Type;
                }
            }
            return m_ResourceMapper.GetEnumValue(trayType);
        }

        /// <summary>
        /// Gets the ActualTrayObject from theFractionCollectorConfig that matches the given tray number
        /// </summary>
        /// <param name="trayNumber">
        /// The 1-based tray number to get an actual tray name for
        /// </param>
        public TrayDefinitionType GetActualTrayDefinition(int trayNumber)
        {
            // Returns null, not an exception, when there is no configuration, no definition list
            // or the number is out of range.
            if (this.Config != null && this.Config.TrayConfig.TrayDefinitions != null)
            {
                int zeroBasedTrayNumber = trayNumber - 1;
                if (zeroBasedTrayNumber >= 0 && zeroBasedTrayNumber < Config.TrayConfig.TrayDefinitions.Count)
                {
                    return Config.TrayConfig.TrayDefinitions[zeroBasedTrayNumber];
                }
            }
            return null;
        }

        #endregion

        #region Validation Methods

        /// <summary>
        /// Internal helper property to get wellplateservice
        /// </summary>
        private IWellPlateService WellPlateService
        {
            // Resolved lazily from the configuration's service provider and cached. It throws when
            // the provider has no IWellPlateService; a failed lookup leaves the field null, so the
            // next access asks the provider again.
            get
            {
                if (this.m_wellPlateService == null)
                {
                    this.m_wellPlateService = (IWellPlateService)this.Config.ServiceProvider.GetService(typeof(IWellPlateService));
                    if (this.m_wellPlateService == null)
                    {
                        throw new Exception("IWellPlateService is missing");
                    }
                }
                return this.m_wellPlateService;
            }
        }

        /// <summary>
        /// Gets the ActualTrayUnitDefinition from wellplate service for the given unit identifier
        /// </summary>
        /// <param name="unitIndentifier">
        /// The identifier of the unit to get an actual unit definition for
        /// </param>
        public TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier)
        {
            // Throws through the WellPlateService property when the service cannot be found.
            return WellPlateService.GetUnitDefinition(unitIndentifier);
        }

        public void GetDefaultVial(out String strVial)
        {
            // The default is the first vial not in a forbidden unit, or an empty string when there
            // is none.
            GetFirstValidVial(out strVial);
        }

        public void GetFirstVial(out String strVial)
        {
            // Falls back to tray 1, unit 1, row 1, column 1 in XY numbering when the helper yields
            // no first location.
            TrayLocationType locFirstVial = m_TrayLocationHelper.GetFirstLocation();
            if (locFirstVial == null)
            {
                locFirstVial = new TrayLocationType();
                locFirstVial.ModuleIdx = 0;
                locFirstVial.Numbering = TrayNumberingType.XY;
                locFirstVial.XY.Column = 1;
                locFirstVial.XY.Row = 1;
                locFirstVial.XY.Tray = 1;
                locFirstVial.XY.Unit = 1;
            }
            strVial = FractionCollectorConfig.TrayLocationTypeToLocationsString(locFirstVial);
        }

        public void GetLastVial(out String strVial)
        {
            // Falls back to linear vial 240 when the helper yields no last location.
            TrayLocationType locLastVial = m_TrayLocationHelper.GetLastLocation();
            if (locLastVial == null)
            {
                locLastVial = new TrayLocationType();
                locLastVial.ModuleIdx = 0;
                locLastVial.Numbering = TrayNumberingType.Vial;              
                locLastVial.Vial.VialNumber = Maxvialnumber; // For linear vials we need the vialnumber only
            }
            strVial = FractionCollectorConfig.TrayLocationTypeToLocationsString(locLastVial);
        }

        public bool GetFirstValidVial(out String strVial)
        {
            GetFirstVial(out strVial);
            // The search moves forward only when the first vial lies in a forbidden unit;
            // otherwise the short-circuit skips GetNextValidVial. If no later vial fits, the
            // result is an empty string and false.
            if (Config.IsLocatedInForbiddenUnit(strVial) && !GetNextValidVial(ref strVial)) // if first vial does not fit ignore
            {
                strVial = string.Empty;
                return false;
            }
            return true;            
        }

        public bool GetLastValidVial(out String strVial)
        {
            GetLastVial(out strVial);
            // Mirrors GetFirstValidVial, searching backward from the last vial when it lies in a
            // forbidden unit.
            if (Config.IsLocatedInForbiddenUnit(strVial) && !GetPreviousValidVial(ref strVial)) // if last vial does not fit ignore
            {
                strVial = string.Empty;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Moves strVial one usable position forward and rewrites it only on success, so on failure
        /// strVial keeps its input. An unparsable string returns false.
        /// </summary>
        private bool GetNextValidVial(ref String strVial)
        {
            TrayLocationType curLocation = FractionCollectorConfig.LocationStringToTrayLocationType(strVial);
            if (curLocation == null)
            {
                return false;
            }

            if (UseOfflineVialHandling)
            {
                // Offline mode steps the number by one. For example, unit 4, row 16, column 24 is
                // 3*384+23+15*24+1 = 1536, and the next number, 1537, becomes linear vial 1. The
                // limit check stops after vial 240, which is number 1776.
                int currentLocationNumber = LocationToNumber(curLocation);
                
                if (currentLocationNumber + 1 > MaxWellPlateLocationNumber + Maxvialnumber)
                {                    
                    return false; // strVial is out of range
                }

                curLocation = NumberToLocation(currentLocationNumber + 1);
            }
            else
            {
                bool nextFits = false;
                // Steps with the helper and tests curLocation after each step against the
                // forbidden units. It stops at the first allowed location, or fails once the
                // helper reports no further location.
                while (m_TrayLocationHelper.IncrementLocation(curLocation, 1)) // increment current vial
                {
                    if (!Config.IsLocatedInForbiddenUnit(FractionCollectorConfig.TrayLocationTypeToLocationsString(curLocation)))
                    {
                        nextFits = true;
                        break;
                    }
                }
                if (!nextFits)
                {                    
                    return false; // no vial found
                }
            } 
            strVial = FractionCollectorConfig.TrayLocationTypeToLocationsString(curLocation);
            return true;
        }

        /// <summary>
        /// Mirrors GetNextValidVial going backward; strVial is rewritten only on success.
        /// </summary>
        private bool GetPreviousValidVial(ref String strVial)
        {
            TrayLocationType curLocation = FractionCollectorConfig.LocationStringToTrayLocationType(strVial);
            if (curLocation == null)
            {
                return false;
            }

            if (UseOfflineVialHandling) 
            {                
                int currentLocationNumber = LocationToNumber(curLocation);

                // Offline number 1 (unit 1, row 1, column 1) cannot step back. Linear vial 1
                // (1537) steps back to 1536, the last well-plate position.
                if (currentLocationNumber-1 < 1)
                {
                    return false; // strVial is out of range
                }

                curLocation = NumberToLocation(currentLocationNumber -1);
            }
            else
            {
                bool previousFits = false;
                while (m_TrayLocationHelper.IncrementLocation(curLocation, -1)) // decrement current vial
                {
                    if (!Config.IsLocatedInForbiddenUnit(FractionCollectorConfig.TrayLocationTypeToLocationsString(curLocation)))
                    {
                        previousFits = true;
                        break;
                    }
                }
                if (!previousFits)
                {                  
                    return false; // no vial found
                }
            } 
            strVial = FractionCollectorConfig.TrayLocationTypeToLocationsString(curLocation);
            return true;
        }

        /// <summary>
        /// True when no tray definition has a type other than NoTray, including when the list is
        /// empty. Location handling then uses the offline numbering instead of the tray helper.
        /// </summary>
        private bool UseOfflineVialHandling
        {
            get
            {
                foreach (TrayDefinitionType trayDefinition in Config.TrayConfig.TrayDefinitions)
                {
                    if (trayDefinition.Type != TrayType.NoTray)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Steps strCurrentVial by nIncrementBy usable positions, one step at a time: forward for
        /// positive values, backward for negative ones. On a step failure, strNextVial holds the
        /// last vial reached and remainingIncrement the steps not done. For example, incrementing
        /// by 3 when only two later vials fit returns false with remainingIncrement 1. Parse or
        /// availability failures return false with remainingIncrement 0 and strNextVial unchanged.
        /// Success leaves remainingIncrement at 0.
        /// </summary>
        public bool IncrementVial(String strCurrentVial, int nIncrementBy, out String strNextVial, out int remainingIncrement)
        {
            strNextVial = strCurrentVial;
            remainingIncrement = 0;

            TrayLocationType locationCurrentVial = FractionCollectorConfig.LocationStringToTrayLocationType(strNextVial);
            if (locationCurrentVial == null)
            {
                return false;
            }

            // Online, the starting location must exist on a configured tray; offline mode skips
            // this check.
            if (!UseOfflineVialHandling && !m_TrayLocationHelper.ValidateLocation(locationCurrentVial))
            {
                return false;
            }

            // A zero increment rewrites the vial in the string form produced from the parsed
            // location, then the loop below does nothing and true is returned.
            if (nIncrementBy == 0) // Only check if current vial is valid in this case
            {
                strNextVial = FractionCollectorConfig.TrayLocationTypeToLocationsString(locationCurrentVial);
                if (Config.IsLocatedInForbiddenUnit(strNextVial))
                {
                    return false; // current vial is in a forbidden unit
                }
            }

            remainingIncrement = nIncrementBy;

            while (remainingIncrement != 0)
            {
                if (nIncrementBy > 0)
                {
                    if (GetNextValidVial(ref strNextVial))
                    {
                        remainingIncrement--;
                    }
                    else
                    {
                        return false;
                    }                    
                }
                else // nIncrementBy < 0
                {
                    if (GetPreviousValidVial(ref strNextVial))
                    {
                        remainingIncrement++;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        
        /// <summary>
        /// Inverse of LocationToNumber for offline numbering. Numbers above 1536 become linear vial
        /// (number minus 1536); the rest become XY on tray 1. For example, 409: 408 % 384 = 24
        /// gives column 24 % 24 + 1 = 1, row 24 / 24 + 1 = 2, and unit 408 / 384 + 1 = 2.
        /// </summary>
        static private TrayLocationType NumberToLocation(int locationNumber)
        {
            TrayLocationType loc = new TrayLocationType();
            if (locationNumber > MaxWellPlateLocationNumber)
            {
                loc.Numbering = TrayNumberingType.Vial;              
                loc.ModuleIdx = 0;
                loc.Vial.VialNumber = locationNumber - MaxWellPlateLocationNumber;                               
            }
            else
            {        
                loc.Numbering = TrayNumberingType.XY;
                loc.ModuleIdx = 0;
                loc.XY.Column = ((locationNumber - 1) % VialsPerWellPlate) % WellPlateColumns + 1;
                loc.XY.Row = ((locationNumber - 1) % VialsPerWellPlate) / WellPlateColumns + 1;
                loc.XY.Tray = 1;            
                loc.XY.Unit = (locationNumber - 1) / VialsPerWellPlate + 1;
            }
            return loc;
         
        }

        /// <summary>
        /// Numbers each plate row by row. For example, unit 2, row 2, column 1 gives 384 + 0 + 24 +
        /// 1 = 409. A linear vial adds 1536 to its vial number. The XY tray is ignored, because
        /// offline numbering has a single tray.
        /// </summary>
        static private int LocationToNumber(TrayLocationType loc)
        {
            if (loc.Numbering == TrayNumberingType.Vial)
            {
                return loc.Vial.VialNumber + MaxWellPlateLocationNumber; // we have only one linear tray
            }    
            return (loc.XY.Unit - 1) * VialsPerWellPlate + (loc.XY.Column - 1) + ((loc.XY.Row - 1) * WellPlateColumns) + 1;
        }
        
        /// <summary>
        /// Goes through trays 1 to the definition count and joins each tray's non-empty range text
        /// with a comma and a space. Two non-empty trays give "A, B"; no non-empty tray gives an
        /// empty string.
        /// </summary>
        internal string GetValidVialRangeText()
        {
            string vialRange = String.Empty;
            for (int trayNumber = 1; trayNumber <= Config.TrayConfig.TrayDefinitions.Count; trayNumber++)
            {
                string trayRange = m_TrayLocationHelper.GetTrayRangeText(trayNumber, new TrayLocationTypeToStringDelegate(Config.ValidTrayLocationTypeToLocationsString));
                if (trayRange != string.Empty)
                {
                    if (vialRange != string.Empty)
                    {
                        vialRange += ", ";
                    }
                    vialRange += trayRange;
                }
            }
            return vialRange;
        }

        /// <summary>
        /// Get vial range as a string to be displayed in vial number edit box
        /// </summary>
        public void GetValidVialDescription(out String strShortLabel, out String strCompleteMessage)
        {
            // An empty range clears both outputs. Otherwise the full message is the localized
            // description, a space, then the range.
            String range = GetValidVialRangeText();
            if (range == null || range == string.Empty)
            {
                strShortLabel = string.Empty;
                strCompleteMessage = string.Empty;
                return;
            }
            strShortLabel = range;
            strCompleteMessage = GetResourceString("String_ValidLocationDescription") + ' ' + range;
        }

        /// <summary>
        /// execute validation to check if vial number can be accepted
        /// </summary>
        public bool ValidateLocation(string locationString, out string strError)
        {
            // Checks run in order: syntax, then availability on the configured trays (skipped
            // offline), then forbidden units. The first failure sets a localized message naming
            // the location and returns false; success leaves strError empty.
            TrayLocationType location = FractionCollectorConfig.LocationStringToTrayLocationType(locationString);

            if (location == null)
            {
                strError = String.Format(FractionCollectorConfigResources.Validation_EntryHasInvalidSyntax, FractionCollectorConfigResources.String_Location, locationString);
                return false;
            }

            if (!UseOfflineVialHandling && !m_TrayLocationHelper.ValidateLocation(location)) // for unavailable locations if not offline
            {
                strError = String.Format(FractionCollectorConfigResources.Validation_LocationNotAvailable, FractionCollectorConfigResources.String_Location, locationString);
                return false;
            }

            if (Config.IsLocatedInForbiddenUnit(locationString)) // for forbidden units
            {
                strError = String.Format(FractionCollectorConfigResources.Validation_LocationNotAllowed, FractionCollectorConfigResources.String_Location, locationString);
                return false;
            }

            strError = string.Empty;
            return true;
        }

        #endregion Validation Methods

        #region Resource Mappings

        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_ResourceMapper; }
        }

        /// <summary>
        /// Add is described from the new mapper, Remove from the old one, and Change takes the name
        /// from the new mapper and values from both. The Change format arguments are, in order: new
        /// name, old value, new value, old unit, new unit. Other operations use the base text.
        /// </summary>
        protected override string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
        {
            switch (entry.Operation)
            {
                case OperationEnum.Add:
                {
                    string LocalizedName;
                    string LocalizedValue;
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out LocalizedName, out LocalizedValue);
                    return String.Format(FractionCollectorConfigResources.AuditTrail_AddedConfigParameter, LocalizedName, LocalizedValue, entry.NewUnit);
                }
                case OperationEnum.Change:
                {
                    string newLocalizedName;
                    string newLocalizedValue;
                    string oldLocalizedName;
                    string oldLocalizedValue;
                    newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString, out newLocalizedName, out newLocalizedValue);
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out oldLocalizedName, out oldLocalizedValue);
                    return String.Format(FractionCollectorConfigResources.AuditTrail_ChangedConfigParameter, new object[] { newLocalizedName, oldLocalizedValue, newLocalizedValue, entry.OldUnit, entry.NewUnit });
                }
                case OperationEnum.Remove:
                {
                    string LocalizedName;
                    string LocalizedValue;
                    oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString, out LocalizedName, out LocalizedValue);
                    return String.Format(FractionCollectorConfigResources.AuditTrail_DeletedConfigParameter, LocalizedName, LocalizedValue, entry.OldUnit);
                }
                default:
                {
                    return base.GetConfigAuditTrailText(entry, oldMapper, newMapper);
                }
            }
        }

        #endregion Resource Mappings

        #region Backward compatibility postprocessing

        public override bool IsConfigConsistent()
        {
            return base.IsConfigConsistent();
        }

        #endregion

        #region IGetReportableConfigBOService Members

        /// <summary>
        /// Gets the Report property attributes.
        /// </summary>
        /// <param name="propertyName">The name of the property to be reported.</param>
        /// <param name="value">The value of the property.</param>
        /// <param name="formatString">The format string to be applied (for numeric types, usually "0.###").</param>
        /// <param name="LocalizedName">The name translated into the local UI language.</param>
        /// <param name="LocalizedValue">The value translated into the local UI language.</param>
        /// <param name="bExcludeFromReport">Report writer should ignore this property and exclude from report.</param>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport)
        {
            // Passes row index -1 and never excludes a property from the report.
            m_ResourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName, out LocalizedValue);

            bExcludeFromReport = false;
        }

        /// <summary>
        /// Gets the Report property name.
        /// </summary>
        /// <param name="propertyName">The name of the property to be reported.</param>
        /// <param name="LocalizedName">The name translated into the local UI language.</param>
        /// <param name="bExcludeFromReport">Report writer should ignore this property and exclude from report.</param>
        public override void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
        {
            LocalizedName = m_ResourceMapper.GetPropertyName(propertyName);

            bExcludeFromReport = false;
        }

        #endregion IGetReportableConfigBOService Members
    }
}
