/*
 * Reads, writes, validates and reports fraction-collector method documents bound to a
 * configuration. Schema, resources and a serializer that knows three extra change types are
 * supplied to the base class. Plausibility checks and corrections run the base steps first and
 * then the method object's own. Localized report, audit and limit-error texts come from a
 * method-specific resource mapper created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Method document business object. Used for reading/writing/validating
    /// method documents.
    /// </summary>
    public sealed class FractionCollectorMethodBO : LCMethodBaseBO<FractionCollectorMethod, FractionCollectorConfig>
    {
        #region Constructor

        internal FractionCollectorMethodBO(FractionCollectorConfig fractionCollectorConfig)
            : base(fractionCollectorConfig)
        {
            // Assigned in the constructor body, so the field is still null while the base
            // constructor runs.
            m_ResourceMapper = new FractionCollectorMethodResourceMapper(FractionCollectorMethodResources.ResourceManager);
        }
        #endregion

        protected override IMethodConfiguration CreateMethodConfiguration(
            FractionCollectorConfig config)
        {
            // The method configuration is built by FractionCollectorMethod from this BO and the
            // given configuration.
            return FractionCollectorMethod.CreateMethodConfiguration(this, config);
        }

        #region resource mapper
        private FractionCollectorMethodResourceMapper m_ResourceMapper;
        #endregion

        #region Abstract method implementations
        protected override string GetXmlSchemaString()
        {
          return CurrentXmlSchemaResources.FRACTIONCOLLECTORMETHOD_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
			return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            // The extra types let XmlSerializer read and write those derived types wherever their
            // base type is declared in the method document.
            return new XmlSerializer(typeof(Serializer.FractionCollectorMethod),
			   new Type[] {
						   typeof(LCBaseBO.Serializer.ChangeExternalContacts),
						   typeof(Serializer.ChangeTriggerMode),
                           typeof(Serializer.ChangeContactControlAdjustment)
							});
        }
        
        #endregion

        #region ResourceMapper methods

        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }
        #endregion

        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, FractionCollectorMethod method)
        {
            // Base checks run first, and the method's own checks then append to the same error
            // list.
            base.DoPlausibilityCheck(context, errors, method);
            method.DoPlausibilityCheck(errors);
        }

        protected override void OnMakePlausible()
        {
            // Base corrections run before the method's own MakePlausible.
            base.OnMakePlausible();
            this.Method.MakePlausible();
        }

        protected override ResourceMapper ResourceMapper
        {
            get
            {
                return m_ResourceMapper;
            }
        }
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport)
        {
            m_ResourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName, out LocalizedValue);
            bExcludeFromReport = false;
            // Timetable function values are replaced with the mapper's timetable function text. A
            // value that is not a string is passed on as null.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                LocalizedValue = m_ResourceMapper.GetTimetableFunction(value as string);
            }
        }

        public override void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
        {
            LocalizedName = m_ResourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        /// <summary>
        /// Expects error.Values to hold at least three entries, which are formatted in order after
        /// the localized property name and followed by the unit. Fewer entries make GetValue throw.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            return String.Format(Resources.FractionCollectorMethodResources.Validation_ErrorEntryLimit, 
                m_ResourceMapper.GetPropertyName(error.PropertyPath), error.Values.GetValue(0).ToString(), error.Values.GetValue(1).ToString(),
                error.Values.GetValue(2).ToString(), error.Unit);
        }
    }
}
