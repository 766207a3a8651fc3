using System; 
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Convert = System.Convert;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Encapsulates a CE device configuration. This class provides localized strings, XML serialization, default configurations, XML schema provisioning and XML data validity reporting for the configuration data
    /// </summary>
    public sealed class CEConfigBO : LCConfigBaseBO<CEConfig>, IGenericLCConfigBO
    {
        #region -- IGenericConfig --

        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // The configuration capability is built from this instance and the module type, so it
            // reflects the module that was requested.
            return CEConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }
        #endregion
        
        /// <summary>
        /// A caller that gives no module type gets a G7150A configuration.
        /// </summary>
        internal CEConfigBO(IServiceProvider serviceprovider) : this(serviceprovider, "G7150A")
        {}

        /// <summary>
        /// One mapper over the CE configuration resources serves localized names, report strings
        /// and the ResourceMapper property.
        /// </summary>
        private readonly ResourceMapper m_resourceMapper = new ResourceMapper(CEConfigResources.ResourceManager);

        /// <summary>
        /// Constructor
        /// </summary>
        internal CEConfigBO(IServiceProvider serviceprovider, string moduleType) : base(serviceprovider, Services.Service, moduleType)
        {
        }

        #region --required override functions--

        /// <summary>
        /// GetXmlSchemaString
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.CECONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// GetXmlResourceManager
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// CreateXMLSerializer
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.CEConfigSerializer.Create();
        }

        /// <summary>
        /// Gets a string containing the resource text based on the submitted resource identifier. Used to 
        /// support application localization.
        /// </summary>
        /// <param name="resourceName">The Xpath identifier.</param>
        /// <returns>A string containing the resource text from the appropriate resource DLL.</returns>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Generates localized strings corresponding to the specified report property and 
        /// indicates whether the property is relevant for reports.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">Value to which the property is set.</param>
        /// <param name="formatString">Type of formatting applied to the value.</param>
        /// <param name="localizedName">The localized name.</param>
        /// <param name="localizedValue">Localized value determined by the value and formatString arguments.</param>
        /// <param name="bExcludeFromReport">A value indicating whether the report-related arguments are meaningful.</param>
        public override void GetReportPropertyAttributes(
            string propertyName,
            object value,
            string formatString,
            out string localizedName,
            out string localizedValue,
            out bool bExcludeFromReport
            )
        {
            // -1 is passed as the index argument for these non-indexed properties; every property
            // is included in reports.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Generates a localized name corresponding to the specified report property and 
        /// indicates whether the property is relevant for reports.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="localizedName">The localized name.</param>
        /// <param name="bExcludeFromReport">A value indicating whether the report-related arguments are meaningful.</param>
        public override void GetReportPropertyName(
            string propertyName,
            out string localizedName,
            out bool bExcludeFromReport
            )
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }
        #endregion

        public string GetExpectedTraceUnit(int nTraceNumber)
        {
            // nTraceNumber starts at 1; when there are 3 traces, numbers 1 to 3 are accepted. Zero
            // or a negative number passes this check and then fails on the index.
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
                return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }

            throw new RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
        }

        public String GetDefaultLocation()
        {
            // Position 1 is the first valid location in the 1 to 48 range.
            return "1";
        }

        /// <summary>
        /// Validate a location given as an argument
        /// </summary>
        /// <param name="currentLocation">Current Location</param>
        /// <returns>Validation Result</returns>
        public static bool ValidateLocation(String currentLocation)
        {
            bool bRet = false;
            try
            {
                // An empty location is valid and means no location has been given.
                if (currentLocation == String.Empty)
                {
                    return true;
                }

                // Any text that is not a number, or that overflows Int32, is caught below and
                // reported as invalid and not thrown. A null string converts to 0 and is invalid.
                int iLoc = Convert.ToInt32(currentLocation);

                if ((iLoc >= 1) && (iLoc <= 48))
                {
                    bRet = true;
                }
            }
            catch
            {
            }

            return bRet;
        }

        /// <summary>
        /// Increment Location by step
        /// </summary>
        /// <param name="currentLocation"></param>
        /// <param name="step"></param>
        /// <returns>new location</returns>
        public string IncrementLocation(String currentLocation, int step)
        {
            if (currentLocation == String.Empty)
            {
                return String.Empty;
            }

            // The text must be numeric; otherwise Convert throws, because this method does not
            // catch it.
            int iLoc = Convert.ToInt32(currentLocation);
            iLoc += step;

            // The location wraps around the 1 to 48 ring, so 47 + 3 gives 1 and 2 - 5 gives 48.
            // The wrap lands on the end position, not on the overflow, so 47 + 3 is 1 rather than
            // 2.
            if (iLoc > 48)
            {
                iLoc = 1;
            }

            if (iLoc < 1)
            {
                iLoc = 48;
            }

            return iLoc.ToString();
        }

        /// <summary>
        /// Convert Location String to location number
        /// </summary>
        /// <param name="location">Location</param>
        /// <returns>location number, 0 for an empty location</returns>
        public static int LocationStringToLocation(String location)
        {
            // An empty location maps to 0, which lies outside the valid 1 to 48 range and so
            // cannot be mistaken for a real position.
            if (location == String.Empty)
            {
                return 0;
            }

            return Convert.ToInt32(location);
        }
    }
}
