using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;
using System.Resources;
using System.Linq;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary>
    /// Method business object; enumerations in reports are localized through the method resource
    /// file.
    /// </summary>
    public sealed class ElsdMethodBO : DriverMethodBaseBO<ElsdMethod, ElsdConfig>
    {
        private readonly ElsdMethodResourceMapper m_resourceMapper;

        // this is the constructor of a deserilaized (copied) business object 
        internal ElsdMethodBO(ElsdConfig elsdConfig)
            : base(elsdConfig)
        {
            // The mapper is created per instance with the method resources, so method reports do
            // not use configuration texts.
            m_resourceMapper = new ElsdMethodResourceMapper(ElsdMethodResources.ResourceManager);
        }
        /// <summary>
        /// Return the corresponding IMethodConfiguration
        /// </summary>
        /// <returns></returns>
        protected override IMethodConfiguration CreateMethodConfiguration(ElsdConfig config)
        {
            return ElsdMethod.CreateMethodConfiguration(this, config);
        }
        #region Method
        /// <summary>
        /// Returns the expected trace
        /// The Stoptime is used for calculation. If no stoptime is specified, 5 is used.
        /// </summary>
        /// <param name="expectedTrace">The expected trace to be calculated</param>
        /// <param name="dTime">Time array to be returned</param>
        /// <param name="dData">Data array to be returned</param>
        /// <returns>Expected trace data according to IContainsExpectedTrace.GetExpectedTraceData</returns>
        public void GetExpectedTraceData(IConfigExpectedTracesProperties expectedTrace, out double[] dTime, out double[] dData)
        {
            // When no stop time is set, the expected trace is calculated over 5 time units
            // instead.
            if (Method.Stoptime.StopTimeValueSpecified)
            {
                GetExpectedTraceData(expectedTrace, Method.Stoptime.StopTimeValue, out dTime, out dData);
            }
            else 
                GetExpectedTraceData(expectedTrace, 5, out dTime, out dData);
        }
        #endregion

        // for machine relevant resources like *.xsd, *.xslt, *.xml
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.ELSDMETHOD_XSD;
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
            return GeneratedSerializers.ElsdMethodSerializer.Create();
        }

        /// <summary>
        /// Get the resource string a key. This is used by the interface
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_resourceMapper;
            }
        }

        /// <summary>
        /// Get a name and value pair from a given property name and value.
        /// This is used by the interface when printing the report.
        /// </summary>
        /// <param name="propertyName">Logical ID of the desired property</param>
        /// <param name="value">Value for the given ID</param>
        /// <param name="localizedName">Localized Name for the given ID to be returned</param>
        /// <param name="localizedValue">Localized Value for the given ID and value to be returned</param>
        /// <param name="bExcludeFromReport">Can be set by the driver to exclude the property from the report</param>
        /// <remarks>
        /// The Localized Name and Value will be used in the Report promptly. The enumerations will be localized and the corresponding usercodes will be used to print the report
        /// Implementation of the base method is required only to override the localized Name or the value
        /// </remarks>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // Row index -1 is passed because these properties are reported as single values.
            m_resourceMapper.GetPropertyStrings(propertyName,value, -1, formatString, out localizedName,out localizedValue);
            bExcludeFromReport = false;

            // print report doesn't allow prefix enums
            if (propertyName == "Timetable_TimetableEntry_Function")
                localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
        }

        /// <summary>
        /// Get the localized name for a given property name and value.
        /// This is used by the interface when printing the report. The driver has to offer a resource file
        /// ModulelibNameResources.resx with the property name as entry. Alternatively a driver may always parse the resource and determine the
        /// name for a given propertyName.
        /// </summary>
        /// <param name="propertyName">Logical Name for the given ID</param>
        /// <param name="localizedName">Localized Name for the given ID and value to be returned</param>
        /// <param name="bExcludeFromReport">Can be set by the driver to exclude the property from the report</param>
        /// <remarks>
        /// The Localized Name will be used in the Report promptly. This is an alternate way to GetReportPropertyAttributes.
        /// Either of the two can be used
        /// Implementation of the base method is required only to override the localized Name or the value
        /// </remarks>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
                localizedName = m_resourceMapper.GetPropertyName(propertyName);
                bExcludeFromReport = false;
        }


        // overide error text for arraylike driver limits
        protected override string GetLimitErrorText(BOValidationError error)
        {
            // The limit message always takes five arguments: localized property name, three values
            // and the unit.
            object[] errorArr;
            // Only the third value decides the path; if it is a double, all three are cast to
            // double and formatted with the error format string, so a non-double first or second
            // value would throw here.
            if (error.Values.GetValue(2) is double)
            {
                // 3 values
                errorArr = new object[5] { m_resourceMapper.GetPropertyName(error.PropertyPath), ((double)error.Values.GetValue(0)).ToString(error.FormatString),
                                        ((double)error.Values.GetValue(1)).ToString(error.FormatString), ((double)error.Values.GetValue(2)).ToString(error.FormatString), error.Unit };
                // For example values 0, 150, 200 with format "F1" give "0.0", "150.0" and "200.0"
                // in the message.
                return string.Format(ElsdMethodResources.Validation_ErrorEntryLimit, errorArr);
            }
            else
            {
                // 3 values
                errorArr = new object[5] { m_resourceMapper.GetPropertyName(error.PropertyPath), error.Values.GetValue(0).ToString(),
                                        error.Values.GetValue(1).ToString(), error.Values.GetValue(2).ToString(), error.Unit };
                // Non-double values use their own ToString, so the format string is ignored here
                // and a null value throws.
                return string.Format(ElsdMethodResources.Validation_ErrorEntryLimit, errorArr);
            }
        }
    } //of class
} // of namespace
