/*
 * Method business object for the module. Besides the schema, serializer and resource overrides, it
 * holds a UIDMethodResourceMapper for localized names and values. It also builds limit error
 * messages from validation errors and adds an analog output step to plausibility handling.
 * Checking and repairing always run the base class step first, then the module-specific analog
 * output step, on the same method object and error list.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDMethodBO : LCMethodBaseBO<UIDMethod, UIDConfig>
    {
    	#region Fields
		/// <summary>
		/// Mapper used for report names, report values and the property name in limit error
		/// messages.
		/// </summary>
		private readonly UIDMethodResourceMapper m_resourceMapper;  
    	#endregion

    	internal UIDMethodBO(UIDConfig UIDConfig) 
    		: base(UIDConfig)
    	{
			// Built in the constructor body because it needs the configuration argument, so it is
			// assigned only after the base constructor has returned.
			m_resourceMapper = new UIDMethodResourceMapper (UIDMethodResources.ResourceManager, UIDConfig);
    	}

		protected override IMethodConfiguration CreateMethodConfiguration(UIDConfig config)
		{
			return UIDMethod.CreateMethodConfiguration(this, config);
		}

		#region Deserialization

		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.UIDMETHOD_XSD;
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			var resources = Agilent.LCDrivers.LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
			resources.Add(CurrentXmlSchemaResources.ResourceManager);
			return resources;
		}

		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}

		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.UIDMethodSerializer.Create();
		}

		#endregion

		#region Resource Strings

		public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

		
		public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
															out string localizedName, out string localizedValue,
															out bool bExcludeFromReport)
		{
			// Row index -1 is passed. The mapper handles Peakwidth itself and leaves all other
			// names to the base mapper.
			m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
			bExcludeFromReport = false;
			// Timetable function values get a dedicated lookup that replaces the value text from
			// GetPropertyStrings. A value that is not a string reaches that lookup as null because
			// of the as cast.
			if (propertyName=="Timetable_TimetableEntry_Function")
			{
				localizedValue = m_resourceMapper.GetTimetableFunction (value as string);
			}
		}

		public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
		{
			localizedName = m_resourceMapper.GetPropertyName(propertyName);
			bExcludeFromReport = false;
		}

		#endregion

		#region Validation and Plausibility
	
		protected override string GetLimitErrorText(BOValidationError error)
		{
			// Example: FormatString "F2" gives "{0:F2}", so a value of 1.5 is written as 1.50.
			// With no format string, values use their default text.
			string fmt = "{0}";
			if (!string.IsNullOrEmpty(error.FormatString))
			{
				fmt = "{0:" + error.FormatString + "}";
			}

			string localizedName = m_resourceMapper.GetPropertyName(error.PropertyPath);
			// The array order fixes the placeholder indexes in this resource text: name at 0,
			// value at 1, min at 2, max at 3 and unit at 4.
			string limitErrorText = UIDMethodResources.Validation_ErrorEntryLimit;
			var replaceStrings = new object [] { localizedName,
												 string.Format(fmt, error.Values.GetValue(0)),    // Value
												 string.Format(fmt, error.Values.GetValue(1)),    // Min
												 string.Format(fmt, error.Values.GetValue(2)),    // Max
												 error.Unit };
			return string.Format (limitErrorText, replaceStrings);
		}

		protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, UIDMethod method)
		{
			// Base checks run first and add their errors to the shared list, and the analog output
			// step then works on the same list.
			base.DoPlausibilityCheck(context, errors, method);
			DoPlausibilityCheckAnalogOutSourceSettings(errors, method);
		}

		protected override void OnMakePlausible()
		{
			// Base repairs run first, then the analog output range is repaired on the base class's
			// current Method.
			base.OnMakePlausible();
			MakePlausibleAnalogOutSourceSettings(Method);
		}

		private void DoPlausibilityCheckAnalogOutSourceSettings(List<BOValidationError> errors, UIDMethod method)
		{

		}

		private void MakePlausibleAnalogOutSourceSettings(UIDMethod method)
		{
			// Acts only when the configuration offers an analog output source and the method sets
			// one. Otherwise the values are left as they are.
			if (method.Configuration.AnalogOutSourceSpecified && method.AnalogOutSourceSpecified)
			{
				// Example: MinValue 5 with MaxValue 2, or both at 3, are replaced by the
				// configured LowerLimit and UpperLimit. MinValue 1 with MaxValue 4 stays
				// unchanged.
				if (IsAnalogOutSourceMaxValueSmallerThanMinValue(method) || AreAnalogOutSourceMaxValueAndMinValueEqual(method))
				{
					// Set Values to Limits
					method.AnalogOutSource.MinValue = method.Configuration.AnalogOutSource.LowerLimit;
					method.AnalogOutSource.MaxValue = method.Configuration.AnalogOutSource.UpperLimit;
				}
			}
		}	


		/// <summary>
		/// True only for a strictly greater minimum. Equal values are caught by the next method.
		/// </summary>
		private bool IsAnalogOutSourceMaxValueSmallerThanMinValue(UIDMethod method)
		{
			if (method.AnalogOutSource.MinValue > method.AnalogOutSource.MaxValue)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Exact equality test on the two values. Together with the previous method, it flags every
		/// range where max is not above min.
		/// </summary>
		private bool AreAnalogOutSourceMaxValueAndMinValueEqual(UIDMethod method)
		{
			if (method.AnalogOutSource.MinValue == method.AnalogOutSource.MaxValue)
			{
				return true;
			}
			return false;
		}
		
		#endregion
    }
}
