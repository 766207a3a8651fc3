/*
 * Method business object for the fraction collector: it plugs fraction-collector-specific schema
 * text, schema and XML resource managers, the serializer and a resource mapper into the generic LC
 * method base. Validation and plausibility adjustment first run the base behaviour and then hand
 * the same data to the serializer's FractionCollectorMethod object. Report names, values and limit
 * error texts are all resolved through the one mapper built in the constructor. Timetable function
 * values get a separate lookup.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects {
    /// <summary>
    /// This class represents a Fraction Collector method. 
    /// </summary>
    public sealed class FractionCollectorMethodBO :
        LCMethodBaseBO<FractionCollectorMethod, FractionCollectorConfig> {

        #region members
        //resource mapper that supports enumeration resources
        private FractionCollectorMethodResourceMapper m_ResourceMapper;
        #endregion members

        #region constructors

        ///<summary>
        /// Constructor.
        /// </summary>
        internal FractionCollectorMethodBO(FractionCollectorConfig fractionCollectorConfig) :
			base(fractionCollectorConfig) {
			// The mapper is created here because GetResourceString, the ResourceMapper property,
			// the report methods and GetLimitErrorText all read it without a null check.
			m_ResourceMapper = new FractionCollectorMethodResourceMapper(FractionCollectorMethodResources.ResourceManager);
        }

        #endregion constructors


        #region fractioncollector specific Business Object Implementation

        protected override IMethodConfiguration CreateMethodConfiguration(FractionCollectorConfig config) {
            // Building the configuration is handed to a static factory on the serializer method
            // type, which gets both this business object and the config.
            return FractionCollectorMethod.CreateMethodConfiguration(this, config);
        }

        protected override string GetXmlSchemaString() {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORMETHOD_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources() {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override System.Resources.ResourceManager GetXmlResourceManager() {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// The extra types let XmlSerializer read and write elements of these types where the
        /// method declares a base type. A type left off this list cannot be serialized as a derived
        /// element.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer() {
            //create the serializer specifying any other types which shall be an additional parameter
            return new XmlSerializer(typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod),
                new Type[] { typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts), typeof(Serializer.ChangeTriggerMode) ,typeof(Serializer.ChangeContactControlAdjustment) });
        }

		public override string GetResourceString(string resourceName)
		{
		    return m_ResourceMapper.GetString(resourceName);
		}

		/// <summary>
		/// Do Plausibility check on method parameters 
		/// </summary>
		/// <param name="context">validation context</param>
		/// <param name="errors">List of BOValidationErrors</param>
		/// <param name="method">the FractionCollector method</param>
		protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, FractionCollectorMethod method) {
			// The base checks run first, then the method's own checks add to the same error list,
			// so errors from both appear together.
			base.DoPlausibilityCheck(context, errors, method);
            method.DoPlausibilityCheck(errors);
        }

		protected override void OnMakePlausible()
        {
            base.OnMakePlausible();
            // Base plausibility adjustments come before the method-specific ones, so the method's
            // rules are applied last.
            Method.MakePlausible();
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_ResourceMapper; }
        }

		public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out Boolean bExcludeFromReport)
		{
		    // No row index is given here, so -1 is passed. Properties are never excluded from the
		    // report.
		    m_ResourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName, out LocalizedValue);
            bExcludeFromReport = false;

            // Timetable function values replace whatever the mapper produced. A value that is not
            // a string reaches GetTimetableFunction as null.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                LocalizedValue = m_ResourceMapper.GetTimetableFunction(value as String);
            }
        }

	    public override void GetReportPropertyName(string propertyName, out string LocalizedName,out Boolean bExcludeFromReport)
	    {
	        LocalizedName = m_ResourceMapper.GetPropertyName(propertyName);
	        bExcludeFromReport = false;
	    } 

		protected override string GetLimitErrorText(BOValidationError error) {
			// The message takes the localized property name, the first three entries of
			// error.Values and the unit. Values must hold at least three entries, or GetValue
			// throws IndexOutOfRangeException.
			return string.Format(FractionCollectorMethodResources.Validation_ErrorEntryLimit,
                m_ResourceMapper.GetPropertyName(error.PropertyPath),
                error.Values.GetValue(0).ToString(),
                error.Values.GetValue(1).ToString(),
                error.Values.GetValue(2).ToString(),
                error.Unit);
		}
		#endregion fractioncollector specific Business Object Implementation
	}
}
