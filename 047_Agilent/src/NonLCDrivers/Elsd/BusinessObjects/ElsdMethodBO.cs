/*
 * Method business object for the ELSD module. It supplies the method XSD, the XML resources and
 * the generated serializer to the generic method base. Through a dedicated resource mapper it
 * produces localized property names, values and limit-error messages for reports and validation.
 * It also fills expected-trace arrays over the method's run time, taken from the stop time when
 * one is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class ElsdMethodBO : DriverMethodBaseBO<ElsdMethod, ElsdConfig>
    {
        #region constructor
        /// <summary>
        /// The mapper is assigned after the base constructor returns, so it is still null during
        /// base construction.
        /// </summary>
        internal ElsdMethodBO(ElsdConfig elsdConfig)
            : base(elsdConfig)
        {
            m_resourceMapper = new ElsdMethodResourceMapper(ElsdMethodResources.ResourceManager);
        }
        #endregion constructor

        #region private attributes

        private readonly ElsdMethodResourceMapper m_resourceMapper;

        #endregion private attributes

        #region protected functions

        protected override IMethodConfiguration CreateMethodConfiguration(ElsdConfig config)
        {
            // The work is handed to a static factory on ElsdMethod, which receives this object and
            // the configuration.
            return ElsdMethod.CreateMethodConfiguration(this, config);
        }

        #region public methods

        /// <summary>
        /// The trace data covers the method's stop time only when that value is marked as
        /// specified. Otherwise a fixed value of 5 is used. The actual arrays come from the
        /// inherited overload, which takes the duration as its second argument.
        /// </summary>
        public void GetExpectedTraceData(IConfigExpectedTracesProperties expectedTrace, out double[] dTime, out double[] dData)
        {
            if (Method.Stoptime.StopTimeValueSpecified)
            {
                GetExpectedTraceData(expectedTrace, Method.Stoptime.StopTimeValue, out dTime, out dData);
            }
            else
            {
                GetExpectedTraceData(expectedTrace, 5, out dTime, out dData);
            }
        }

        #endregion


        #endregion protected functions

        #region methodsbase methods

        protected override string GetXmlSchemaString()
        {
            return Resources.CurrentXmlSchemaResources.ELSDMETHOD_XSD;
        }

        protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager()
        {
            return Resources.XmlResources.ResourceManager;
        }

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ElsdMethodSerializer.Create();
        }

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

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // First the generic name and value text is taken, with row index -1. The timetable
            // function is then handled separately below.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;
            // For a timetable entry function, the value is replaced with the mapper's function
            // text. A value that is not a string reaches that lookup as null.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                 localizedValue = m_resourceMapper.GetTimetableFunction(value as String);
            }
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        #endregion methodsbase methods

        #region methodbase overrides
        /// <summary>
        /// Builds the limit message from Values[0..2], which are passed to the resource format in
        /// that order, plus the localized property name and the unit. When the third value is a
        /// double, all three are cast to double and formatted with the error's format string, so
        /// the first two must be doubles as well. Otherwise each value is formatted with plain
        /// ToString, and none may be null.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            if (error.Values.GetValue(2) is Double)
            {
                return string.Format(ElsdMethodResources.Validation_ErrorEntryLimit,
                    m_resourceMapper.GetPropertyName(error.PropertyPath),
                    ((double)error.Values.GetValue(0)).ToString(error.FormatString),
                    ((double)error.Values.GetValue(1)).ToString(error.FormatString),
                    ((double)error.Values.GetValue(2)).ToString(error.FormatString),
                    error.Unit);
            }
            else
            {
                return string.Format(ElsdMethodResources.Validation_ErrorEntryLimit,
                    m_resourceMapper.GetPropertyName(error.PropertyPath),
                    error.Values.GetValue(0).ToString(),
                    error.Values.GetValue(1).ToString(),
                    error.Values.GetValue(2).ToString(),
                    error.Unit);
            }
        }

        #endregion methodbase overrides

    }
}
