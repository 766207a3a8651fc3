using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Resources;
using System.IO;
using System.Xml.Serialization;

using Agilent.DriverBase;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Class representing the Status  Business Layer.
    /// </summary>
    /// <remarks>
    /// As part of the class specification, this entity contains data that is
    /// presentable at the UI layer. 
    /// </remarks>
    public class SamplerStatusBO : LCStatusBaseBO<SamplerStatus, SamplerConfigBO, SamplerConfig>, ITrayGetActualDefinitions
    {
        /// <summary>
        /// Highest vial number accepted when stepping through vials with fixed limits. It also sets
        /// the vial part of the 988-position wellplate range.
        /// </summary>
        internal const int Maxvialnumber = 220;
        
        private readonly TrayLocationHelper m_trayLocationHelper;

        /// <summary>
        /// Handles the actual construction of the status part.
        /// </summary>
        /// <param name="configuration">The configuration part to take the defaults from.</param>
        /// <returns>A new Status instance.</returns>
        protected override SamplerStatus CreateStatus(SamplerConfig configuration)
        {
            return new SamplerStatus(configuration);
        }

        protected override SamplerStatus CreateStatus(SamplerConfig configuration, SamplerStatus defaultData)
        {
            return new SamplerStatus(configuration, defaultData); 
        }

        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(SamplerStatusResources.ResourceManager);
        private IWellPlateService m_wellPlateService;

    	public SamplerStatusBO(SamplerConfigBO samplerConfigBo)
			: base(samplerConfigBo)
		{
			// The helper receives this instance, so it works on the status data held here.
			m_trayLocationHelper = new TrayLocationHelper(this);
		}

        /// <summary>
        /// Returns the XML Schema serialized as string. This string is used to
        /// generate the serializer and to do the XML Schema validation.
        /// </summary>
        /// <returns></returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.SAMPLERSTATUS_XSD;
        }

        /// <summary>
        /// Gets the Resource Manager objects used to resolve resource strings needed
        /// to build the status instance.
        /// </summary>
        /// <returns>The list of Resource Manager objects.</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the resource string manager.
        /// </summary>
        /// <returns></returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Creates a new XmlSerializer for this instance.
        /// </summary>
        /// <returns>The newly created XmlSerializer instance.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.SamplerStatusSerializer.Create();
        }

        /// <summary>
        /// Gets the name (caption) of the actual tray.
        /// </summary>
        /// <param name="trayNumber">The tray number (1-based).</param>
        /// <returns>The name of the tray.</returns>
        /// <remarks>ITrayGetActualDefinitions implementation.</remarks>
        public string GetActualTrayName(int trayNumber)
        {
            TrayType definition = TrayType.NoTray;

            if (Status != null && Status.TrayDefinition != null)
            {
                // trayNumber is 1-based. Out-of-range numbers or missing status data give the name
                // of TrayType.NoTray rather than an exception.
                int idx = trayNumber - 1;
                if (idx >= 0 && idx < Status.TrayDefinition.Count)
                {
                    definition = Status.TrayDefinition[idx].Type;
                }
            }

            return m_resourceMapper.GetEnumValue(definition);
        }

        /// <summary>
        /// Gets the TrayDefinition of the actual tray.
        /// </summary>
        /// <param name="trayNumber">The tray number (1-based).</param>
        /// <returns>The TrayDefinition of the tray.</returns>
        /// <remarks>ITrayGetActualDefinitions implementation.</remarks>
        public TrayDefinitionType GetActualTrayDefinition(int trayNumber)
        {
            if (Status != null && Status.TrayDefinition != null)
            {
                int idx = trayNumber - 1;
                // Out-of-range tray numbers or missing status data return null.
                if (idx >= 0 && idx < Status.TrayDefinition.Count)
                {
                    return Status.TrayDefinition[idx];
                }
            }

            return null;
        }

        private IWellPlateService WellPlateService
        {
            get
            {
                // The service is looked up once and cached. If it is absent, an exception is
                // thrown on every access until it can be found.
                if (m_wellPlateService == null)
                {
                    m_wellPlateService =
                        (IWellPlateService)ConfigBO.Config.ServiceProvider.GetService(typeof(IWellPlateService));
                    if (m_wellPlateService == null)
                    {
                        throw new Exception("IWellPlateService is missing");
                    }
                }
                return m_wellPlateService;
            }
        }

        /// <summary>
        /// Gets the plate definition of the actual connected unit.
        /// </summary>
        /// <param name="unitIndentifier">The unit identifier.</param>
        /// <returns>The UnitDefinition of the requested unit</returns>
        public TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier)
        {
            return WellPlateService.GetUnitDefinition(unitIndentifier);
        }
 
        /// <summary>
        /// Provides the default valid message string.
        /// </summary>
        /// <returns>The default vial string</returns>
        /// <remarks>Valid range is dependend on the number of installed racks.</remarks>
        public void GetDefaultVial(out string strVial)
        {
            // The tray helper is consulted only while the device is online. Offline, or when the
            // helper returns null, location 1 is built from the device capability.
            var trayLocationType = 
                (Status.ConnectionState == DeviceConnectionStates.Online) 
                    ? m_trayLocationHelper.GetDefaultLocation()
                    : null;
                    
            if (trayLocationType == null)
            {
                trayLocationType = new TrayLocationType();
                trayLocationType.ModuleIdx = 0;
                // HiP ALS devices use XY numbering, so the fallback is unit 1, tray 1, row 1,
                // column 1. Other devices fall back to vial 1.
                if (((SamplerConfig)Status.Root.Configuration).DeviceCapability.SupportedSamplerCapabilities.IsHipAls == true)
                {
                    trayLocationType.Numbering = TrayNumberingType.XY;
                    trayLocationType.XY.Column = 1;
                    trayLocationType.XY.Row = 1;
                    trayLocationType.XY.Tray = 1;
                    trayLocationType.XY.Unit = 1;
                }
                else
                {
                    trayLocationType.Numbering = TrayNumberingType.Vial;
                    trayLocationType.Vial.VialNumber = 1;
                }
            }
 
            strVial = SamplerConfig.TrayLocationTypeToLocationsString(trayLocationType);
        }

        /// <summary>
        /// Increments the provided message string.
        /// </summary>
        /// <param name="strCurrentVial">Current vial string</param>
        /// <param name="nIncrementBy">Increment value</param>
        /// <param name="strNextVial">Incremented vial string value</param>
        /// <returns>True if operation succeeded</returns>
        /// <remarks>Valid range is dependend on the number of installed racks or even installed wellplates.</remarks>
        public bool IncrementVial(string strCurrentVial, int nIncrementBy, out string strNextVial)
        {
            // strNextVial stays empty on every false return, so callers should check the result
            // first.
            strNextVial = string.Empty;

            var trayLocationType = SamplerConfig.LocationStringToTrayLocationType(strCurrentVial);
            if (trayLocationType == null)
            {
                return false;
            }
   
            bool bFirmwareSupportsTrays = false;
            if (Status.ConnectionState == DeviceConnectionStates.Online)
            {
                // Only a tray of a type other than Empty counts as reported by the firmware. If
                // every tray is Empty, the helper is skipped and the fixed limits below apply.
                foreach (TrayDefinitionType trayDefinitionType in Status.TrayDefinition)
                {
                    if (trayDefinitionType.Type != TrayType.NoTray)
                    {
                        bFirmwareSupportsTrays = true;
                        break;
                    }
                }

                // When the helper refuses the step, false is returned at once and the fixed limits
                // are not tried.
                if (bFirmwareSupportsTrays == true && 
                    m_trayLocationHelper.IncrementLocation(trayLocationType, nIncrementBy) == false)
                {
                    return false;
                }
             }
             
            // Fallback when the device is offline or reports only empty trays. The step is then
            // checked against fixed limits rather than the reported tray layout.
            if (Status.ConnectionState != DeviceConnectionStates.Online ||
                bFirmwareSupportsTrays == false)
            {
                // Align new behaviour with V1.00. of the sampler with wellplates
                // Check if wellplates are supported at all
                if (((SamplerDeviceCapabilityType)Status.Configuration.DeviceCapability).SupportedSamplerCapabilities.WellplatesSupported == false)
                {
                    // Work with vials
                    if (trayLocationType.Numbering != TrayNumberingType.Vial)
                    {
                        return false;
                    }
                    // The result must stay in 1..Maxvialnumber. A negative nIncrementBy steps
                    // backwards, and leaving the range returns false with strNextVial left empty.
                    if (trayLocationType.Vial.VialNumber + nIncrementBy > Maxvialnumber ||
                        trayLocationType.Vial.VialNumber + nIncrementBy < 1)
                    {
                        return false;
                    }
                    trayLocationType.Vial.VialNumber += nIncrementBy;
                }
                else
                {
                    // Work with wellplates
                    var locationNumber = LocationToNumber(trayLocationType);
                    // 988 is 768 wellplate positions plus Maxvialnumber (220) vials, so the step
                    // may cross from the wellplates into the vials and back.
                    if (locationNumber + nIncrementBy > 988 ||
                        locationNumber + nIncrementBy < 1)
                    {
                        return false;
                    }
                    trayLocationType = NumberToLocation(locationNumber + nIncrementBy);
                }
            }
            
            strNextVial = SamplerConfig.TrayLocationTypeToLocationsString(trayLocationType);
            return true;
        }
        
        private static TrayLocationType NumberToLocation(int locationNumber)
        {
            var tloc = new TrayLocationType();
            // Numbers above 768 follow the two 384-well units and map to plain vials, so 769 is
            // vial 1.
            if (locationNumber > 768)
            {
                tloc.Numbering = TrayNumberingType.Vial;
                tloc.ModuleIdx = 0;
                tloc.Vial.VialNumber = locationNumber - 768;
            }
            else
            {
                tloc.Numbering = TrayNumberingType.XY;
                tloc.ModuleIdx = 0;
                // Wellplate numbers 1..768 cover two units of 384 wells (16 rows of 24 columns),
                // filled row by row. Example: 409 gives unit 2, row 2, column 1.
                tloc.XY.Column = ((locationNumber -1) % 384) % 24 + 1;
                tloc.XY.Row = ((locationNumber - 1) % 384) / 24 + 1;
                tloc.XY.Tray = 1;
                tloc.XY.Unit = ((locationNumber - 1) / 384) + 1;
            }
            return tloc;
        }
        
        private static int LocationToNumber(TrayLocationType loc)
        {
            if (loc.Numbering == TrayNumberingType.Vial)
            {
                return loc.Vial.VialNumber + 768;
            }
            else
            {
                // Inverse of NumberToLocation: unit 2, row 2, column 1 gives 384 + 24 + 1 = 409,
                // and vial n gives n + 768. The tray field is not used.
                return (loc.XY.Unit - 1) * 384 + (loc.XY.Column - 1) + (loc.XY.Row - 1) * 24 + 1;
            }
        }

        /// <summary>
        /// Gets the range of the valid tray location as a string.
        /// </summary>
        /// <returns>
        /// A comma-separated string listing the valid range(s) with one or more valid location strings.
        /// The format of the location strings can be device type-specific.
        /// </returns>
        /// <remarks>Valid range is dependend on the number of installed racks.</remarks>
        internal string GetValidVialRangeText()
        {
            var validVialRangeText = string.Empty;

            // Offline, no range is listed. GetValidVialDescription then returns two empty strings.
            if (Status.ConnectionState != DeviceConnectionStates.Online)
                return validVialRangeText;

            // Loop through all  trays of the actual status instance.
            for (var trayNumber = 1; trayNumber <= Status.TrayDefinition.Count; trayNumber++)
            {
                var trayRangeText = m_trayLocationHelper.GetTrayRangeText(trayNumber, SamplerConfig.TrayLocationTypeToLocationsString);
                // Trays that yield no range text are skipped, so the list holds no empty entries
                // and no doubled separators.
                if (trayRangeText != string.Empty)
                {
                    if (validVialRangeText != string.Empty)
                        validVialRangeText += ", ";
                    validVialRangeText += trayRangeText;
                }
            }
            
            return validVialRangeText;
        }

        /// <summary>
        /// Provides the description message for the valid vial range.
        /// </summary>
        /// <param name="strShortLabel">Short message</param>
        /// <param name="strCompleteMessage">Complete description message</param>
        /// <remarks>Valid range is dependend on the number of installed racks.</remarks>
        public void GetValidVialDescription(out string strShortLabel, out string strCompleteMessage)
        {
            var validRangeText = GetValidVialRangeText();
            if (string.IsNullOrEmpty(validRangeText))
            {
                strShortLabel = string.Empty;
                strCompleteMessage = string.Empty;
                return;
            }

            strShortLabel = validRangeText;
            // Only ALS and HiP ALS devices get a prefixed description text. Other devices get the
            // bare range list.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls == true)
            {
                strCompleteMessage = this.GetResourceString("String_ValidVialDescription") + ' ' + validRangeText;
            }
            else if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsHipAls == true)
            {
                strCompleteMessage = this.GetResourceString("String_ValidLocationDescription") + ' ' + validRangeText;
            }
            else
            {
                strCompleteMessage = validRangeText;
            }
        }

        /// <summary>
        /// Checks if the provided location string is a valid one.
        /// </summary>
        /// <param name="locationString"></param>
        /// <param name="strError"></param>
        /// <returns>True if message is valid</returns>
        public bool ValidateLocation(string locationString, out string strError)
        {
            // Check for syntax
            var trayLocationType = SamplerConfig.LocationStringToTrayLocationType(locationString);
            if (trayLocationType == null)
            {
                strError = String.Format(SamplerStatusResources.Validation_EntryHasInvalidSyntax, SamplerStatusResources.String_Location, locationString);
                return false;
            }

            // Range availability is checked only online. Offline, any location that parses passes
            // this step.
            if (Status.ConnectionState == DeviceConnectionStates.Online &&
                m_trayLocationHelper.ValidateLocation(trayLocationType) == false)
            {
                strError = String.Format(SamplerStatusResources.Validation_LocationNotAvailable, SamplerStatusResources.String_Location, locationString);
                return false;
            }

            // ALS13 devices supports only locations with vial numbering
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls == true && 
                trayLocationType.Numbering != TrayNumberingType.Vial)
            {
                strError = string.Format(SamplerStatusResources.Validation_OnlyVialLocationsAllowed,
                    SamplerStatusResources.String_Location, locationString);
                return false;
            }

            strError = String.Empty;
            return true;
        }

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Initializes the class in case there is no snapshot to initialize it.
        /// </summary>
        protected override void InitializeInfrastructure()
        {
            base.InitializeInfrastructure();
            // The buffer tray stays visible only when the configuration states it is installed. If
            // the flag is unspecified, the buffer is treated as not installed.
            if (ConfigBO.Config.IsExternalTrayInstalledSpecified == true && ConfigBO.Config.IsExternalTrayInstalled == true)
            {
                // Show Buffer tray icons
                return;
            }
            // Hide the invisible external buffer
            int nIdxBuffer = -1;
            // If several trays have the External type, only the last one found is replaced.
            foreach (TrayDefinitionType trayDefinition in Default.TrayDefinition)
            {
            	if (trayDefinition.Type == TrayType.Item20VialsExt)
            	{
                    nIdxBuffer = Default.TrayDefinition.IndexOf(trayDefinition);
            	}
            }
            if (nIdxBuffer >= 0)
            {
                // Replace buffer tray definition to hide buffer icon
                TrayDefinitionType newType = new TrayDefinitionType();
                newType.Span = 1;
                newType.Type = TrayType.NoTray;
                Default.TrayDefinition[nIdxBuffer] = newType;
            }
       }
    }
}
