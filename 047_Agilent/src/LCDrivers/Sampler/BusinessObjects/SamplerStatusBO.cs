/*
 * Wraps a SamplerStatus for its parent SamplerConfigBO and answers tray and vial questions for
 * callers. It looks up tray definitions and names by 1-based tray number, builds default and next
 * vial location strings, builds valid-range text and validates location strings. When the device
 * is online, location work goes to a TrayLocationHelper built over this object. When offline, it
 * falls back to plain ordinal arithmetic. Resource strings come from a mapper over
 * SamplerStatusResources, and the well plate service is fetched lazily from the configuration's
 * service provider.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.BaseTypes.DataTypes;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.DriverBase.EmbeddedResourceWrapper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.GeneratedSerializers;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary> 
    /// The class contains the business object belonging to the SamplerStatus class.
    /// </summary> 
    public class SamplerStatusBO : LCStatusBaseBO<SamplerStatus, SamplerConfigBO, SamplerConfig>, ITrayGetActualDefinitions
    {        
        #region constants

        /// <summary>Currently allowed value range for user entered vials</summary>
        internal const int Maxvialnumber = 220;
                
        #endregion
        
        #region data

        /// <summary>
        /// Shared by GetActualTrayName (enum names) and GetResourceString (named strings), so both
        /// read from SamplerStatusResources.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerStatusResources.ResourceManager);

        private readonly TrayLocationHelper m_trayLocationHelper;

        #endregion

        //------------------------------------------------------------------———————
        #region creation and initailization

        /// <summary>
        /// The required context constructor for SamplerStatus
        /// </summary>
        /// <param name="samplerConfigBo">The referenced parent SamplerConfigBO</param>
        public SamplerStatusBO(SamplerConfigBO samplerConfigBo)
            : base(samplerConfigBo)
        {
            // The helper is handed this instance after the base constructor has run, and every
            // online lookup below goes through it.
            m_trayLocationHelper = new TrayLocationHelper(this);
        }

        // <summary>
        // Creates the referenced SamplerStatus
        // </summary>
        protected override SamplerStatus CreateStatus(SamplerConfig configuration)
        {
            return new SamplerStatus(configuration);
        }

        /// <summary>
        /// Creates  a SamplerStatus with the default values
        /// </summary>
        protected override SamplerStatus CreateStatus(SamplerConfig configuration, SamplerStatus defaultData)
        {
            return new SamplerStatus(configuration, defaultData);
        }

        /// <summary>
        /// These overrides give the base class the schema, schema resources, XML resources and
        /// generated serializer used to read and write SamplerStatus.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERSTATUS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return SamplerStatusSerializer.Create();
        }
        #endregion

        #region Public ResourceStringMethod
        /// <summary>
        /// Gets a resource string that is being made available under trayDefinition variable
        /// </summary>
        /// <param name="trayNumber">the number of the tray definition</param>
        /// <returns>the resource string associated with this definiton</returns>
        public string GetActualTrayName(int trayNumber)
        {
            // Defaults to NoTray, so a missing status or an out-of-range number yields the NoTray
            // name instead of throwing; e.g. trayNumber 0 gives index -1 and falls through.
            TrayType type = TrayType.NoTray;
            if (Status != null && Status.TrayDefinition != null)
            {
                int index = trayNumber - 1;
                if (index >= 0 && index < Status.TrayDefinition.Count)
                {
                    type = Status.TrayDefinition[index].Type;
                }
            }
            return m_resourceMapper.GetEnumValue(type);
        }
        #endregion

        #region Public GetActualDefinition
        /// <summary>
        /// Retrieves the SamplerTrayDefinition that is currently being used in the hardware at the specified index
        /// </summary>
        /// <param name="trayNumber">needs to be between 1 and SamplerTrayDefinitions.Count</param>
        public TrayDefinitionType GetActualTrayDefinition(int trayNumber)
        {
            // Tray numbers are 1-based; trayNumber 1 maps to list index 0, and anything outside
            // 1..Count returns null.
            if (Status != null && Status.TrayDefinition != null)
            {
                int index = trayNumber - 1;

                if (index >= 0 && index < Status.TrayDefinition.Count)
                {
                    return Status.TrayDefinition[index];
                }
            }

            return null;
        }
        #endregion

        #region Post-Process Status

        /// <summary>Replaces the external 20 vial tray of the default trays by no tray</summary>
        /// <remarks>
        /// This is done when the configuration does not report an installed external tray.
        /// </remarks>
        protected override void InitializeInfrastructure()
        {
            base.InitializeInfrastructure();

            // An unspecified IsExternalTrayInstalled value counts as not installed.
            bool isExternalTrayInstalled = ConfigBO.Config.IsExternalTrayInstalledSpecified && ConfigBO.Config.IsExternalTrayInstalled;

            int idx = -1;
            // idx ends as the index of the last matching entry, so at most one external 20 vial
            // tray entry is replaced. The edit is made on Default, not on Status.
            foreach (var def in Default.TrayDefinition)
            {
                if (def.Type == TrayType.Item20VialsExt && !isExternalTrayInstalled)
                {
                    idx = Default.TrayDefinition.IndexOf(def);
                }
            }
            if (idx >= 0)
            {
                //replace trayDefs[idx] by NoTray
                var noTray = new TrayDefinitionType();
                // A span of 1 with type NoTray takes the place of the removed entry, so the list
                // keeps its length and tray numbering stays stable.
                noTray.Span = 1;
                noTray.Type = TrayType.NoTray;
                Default.TrayDefinition[idx] = noTray;
            }

        }

        #endregion

        #region private stuff


        ////================= Tray wellplate handling ========================
        
        private IWellPlateService m_wellPlateService = null;
        
        /// <summary>
        /// The service is cached after the first non-null result. A null result throws and leaves
        /// the field null, so the next access asks the provider again.
        /// </summary>
        private IWellPlateService WellPlateService
        {
            get
            {
                if (m_wellPlateService == null)
                {
                    m_wellPlateService = (IWellPlateService)ConfigBO.Config.ServiceProvider.GetService(typeof(IWellPlateService));

                    if (m_wellPlateService == null)
                    {
                        throw new Exception("IWellPlateService is missing");
                    }
                }

                return m_wellPlateService;
            }
        }

        /// <summary>
        /// May throw on first use if the service provider has no IWellPlateService.
        /// </summary>
        public TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier)
        {
            return WellPlateService.GetUnitDefinition(unitIndentifier);
        }

        #region the default logic

        /// <summary>
        /// Retrieves the default vial location
        /// </summary>
        public void GetDefaultVial(out string strVial)
        {
            TrayLocationType newLocation = null;
            // The helper is asked only while online; offline, or when it finds nothing, the fixed
            // fallback below is used.
            if (Status.ConnectionState == DeviceConnectionStates.eOnline)//online
            {
                newLocation = m_trayLocationHelper.GetDefaultLocation();
            }
                
            if (newLocation == null) //Second choice: Fallback
            {
                newLocation = new TrayLocationType();
                newLocation.ModuleIdx = 0;
                // HiP ALS devices get XY location tray 1, unit 1, row 1, column 1; other devices
                // get vial 1. Both use module index 0.
                if (((SamplerConfig)Status.Root.Configuration).DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
                {
                    newLocation.Numbering = TrayNumberingType.XY;
                    newLocation.XY.Column = 1;
                    newLocation.XY.Row = 1;
                    newLocation.XY.Tray = 1;
                    newLocation.XY.Unit = 1;
                }
                else
                {
                    newLocation.Numbering = TrayNumberingType.Vial;
                    newLocation.Vial.VialNumber = 1;
                }
            }
            strVial = SamplerConfig.TrayLocationTypeToLocationsString(newLocation);
        }
    
        /// <summary>
        /// Increments the vial location
        /// </summary>
        /// <param name="strCurrentVial">current vial location</param>
        /// <param name="nIncrementBy">amount to incremenet by</param>
        /// <param name="strNextVial">next vial location by reference</param>
        public bool IncrementVial(string strCurrentVial, int nIncrementBy, out string strNextVial)
        {
            // Every false return leaves strNextVial empty.
            strNextVial = string.Empty;

            TrayLocationType location = SamplerConfig.LocationStringToTrayLocationType(strCurrentVial);
            if (location == null)
            {
                return false;
            }

            // set location to the next occupied position ...
            bool useStatus = false;
            if (Status.ConnectionState == DeviceConnectionStates.eOnline)
            {
                // The online helper is used only when at least one tray is something other than
                // NoTray; otherwise the offline arithmetic below runs even while online.
                foreach (TrayDefinitionType def in Status.TrayDefinition)
                {
                    if (def.Type != TrayType.NoTray)
                    {
                        useStatus = true;
                        break;
                    }
                }
                if (useStatus)
                {
                    // The same location object is formatted afterwards, so a true result means
                    // location already holds the incremented position.
                    if (!m_trayLocationHelper.IncrementLocation(location, nIncrementBy))
                    {
                        return false; // location not in valid range online ... (which we treat as a NOP)
                    }
                }
            }

            // .. else go to the next ordinal
            if (Status.ConnectionState != DeviceConnectionStates.eOnline || !useStatus)
            {
                // Well-plate-capable samplers use one linear scale from 1 to 988: 768 well
                // positions (two units of 384), then 220 vials. Example: position 384 plus 1 is
                // 385, which is unit 2, row 1, column 1.
                if (((SamplerDeviceCapabilityType)Status.Configuration.DeviceCapability).SupportedSamplerCapabilities.WellplatesSupported)
                {
                    int loc = LocationToNumber(location);
                    if( (loc + nIncrementBy > 988) || (loc + nIncrementBy < 1) )
                    {
                        return false;
                    }
                    location = NumberToLocation(loc + nIncrementBy);
                }
                else
                {
                    // Without well plate support, only vial numbering can be stepped offline,
                    // within 1..Maxvialnumber.
                    if (location.Numbering != TrayNumberingType.Vial)
                    {
                        return false; 
                    }
                    if ((location.Vial.VialNumber + nIncrementBy > Maxvialnumber) || (location.Vial.VialNumber + nIncrementBy < 1))
                    {
                        return false; // location not in valid range offline ... (which we treat as a NOP)
                    }
                    location.Vial.VialNumber += nIncrementBy;
                }
            }

            // Set output string to next vial
            strNextVial = SamplerConfig.TrayLocationTypeToLocationsString(location);
            return true;
        }

        /// <summary>
        /// Numbers above 768 become vial number n − 768, so 769 is vial 1. Lower numbers become XY
        /// positions with 24 columns per row and 384 per unit. Example: 50 gives (49 % 24) + 1 =
        /// column 2, (49 / 24) + 1 = row 3, unit 1, tray 1.
        /// </summary>
        static TrayLocationType NumberToLocation(int locationNumber)
        {
            TrayLocationType location = new TrayLocationType();
            if (locationNumber > 768)
            {
                // Vial numbering
                location.Numbering = TrayNumberingType.Vial;
                location.ModuleIdx = 0;

                // we start counting at 1, module strides are 0-based
                location.Vial.VialNumber = locationNumber - 768;
            }
            else
            {
                // well plate numbering
                location.Numbering = TrayNumberingType.XY;
                location.ModuleIdx = 0;
                // we start counting at 1, module strides are 0-based
                location.XY.Column = ((locationNumber - 1) % 384 % 24) + 1; 
                location.XY.Row = ((locationNumber - 1) % 384 / 24) + 1;
                location.XY.Tray = 1;
                location.XY.Unit = ((locationNumber - 1) / 384) + 1;
            }
            return location;
        }

        /// <summary>
        /// Inverse of NumberToLocation; Tray and ModuleIdx are ignored. Example: unit 1, row 3,
        /// column 2 gives 0 + 1 + 48 + 1 = 50, and vial 1 gives 769.
        /// </summary>
        private static int LocationToNumber(TrayLocationType loc)
        {
            if (loc.Numbering == TrayNumberingType.Vial)
            {
                return (loc.Vial.VialNumber) + 768;
            }
            return ((loc.XY.Unit - 1) * 384) + (loc.XY.Column - 1) + ((loc.XY.Row - 1) * 24) + 1;
        }
        #endregion

        #region validation
        internal string GetValidVialRangeText()
        {
            string rangeString = string.Empty;
            
            // Offline there is no range text; callers treat the empty string as "no valid
            // configuration".
            if (Status.ConnectionState != DeviceConnectionStates.eOnline)
            {
                return rangeString;
            }

            // Trays are numbered from 1. Trays with empty range text are skipped, and the others
            // are joined with ", ".
            for (int i = 1; i <= Status.TrayDefinition.Count; i++)
            {
                // delegate string creation to TrayLocationHelper::GetTrayRangeText:
                string rangeTxt = m_trayLocationHelper.GetTrayRangeText(i, new TrayLocationTypeToStringDelegate(SamplerConfig.TrayLocationTypeToLocationsString));
                if (rangeTxt != string.Empty)
                {
                    if (rangeString != string.Empty)
                    {
                        rangeString += ", ";
                    }
                    rangeString += rangeTxt;
                }
            }
            return rangeString;
        }


        public void GetValidVialDescription(out string strShortLabel, out string strCompleteMessage)
        {
            string rangeString = GetValidVialRangeText();
            // An empty range, e.g. when offline, sets both outputs to empty.
            if (string.IsNullOrEmpty(rangeString))
            {
                // no valid configuration found
                strShortLabel = string.Empty;
                strCompleteMessage = string.Empty;
                return;
            }

            strShortLabel = rangeString;

            // If both flags are set, IsAls wins. The message is the resource prefix, one space,
            // then the range text.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                strCompleteMessage = GetResourceString("String_ValidVialDescription") + ' ' + rangeString;
            }
            else if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
            {
                strCompleteMessage = GetResourceString("String_ValidLocationDescription") + ' ' + rangeString;
            }
            else
            {
                strCompleteMessage = rangeString;
            }
        }

        public bool ValidateLocation(string locationString, out string strError)
        {
            // A string that cannot be parsed fails with the syntax message, whatever the
            // connection state.
            TrayLocationType location = SamplerConfig.LocationStringToTrayLocationType(locationString);
            if (location == null)
            {
                strError = string.Format(SamplerStatusResources.Validation_EntryHasInvalidSyntax, SamplerStatusResources.String_Location, locationString);
                return false;
            }
            // Availability on the actual trays is checked only while online; offline, any parsed
            // location passes this step.
            if (Status.ConnectionState == DeviceConnectionStates.eOnline)
            {
                if (!m_trayLocationHelper.ValidateLocation(location))
                {
                    strError = string.Format(SamplerStatusResources.Validation_LocationNotAvailable, SamplerStatusResources.String_Location, locationString);
                    return false;
                }
            }
            // ALS devices accept only vial numbering, checked online and offline.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls && location.Numbering != TrayNumberingType.Vial)
            {
                strError = string.Format(SamplerStatusResources.Validation_OnlyVialLocationsAllowed, SamplerStatusResources.String_Location, locationString);
                return false;
            }
            strError = string.Empty;
            return true;
        }
        #endregion

        /// <summary>
        /// Looks up resourceName through the SamplerStatusResources mapper.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }
        #endregion
        
    }
}
