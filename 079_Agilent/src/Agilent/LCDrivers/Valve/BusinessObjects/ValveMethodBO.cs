/*
 * Method business object for the valve. It connects the valve method to its schema, serializer and
 * resource mapper, localizes report texts, and validates and repairs method values against the
 * configured valve. The plausibility check reports errors and OnMakePlausible corrects them, using
 * the same rules. The method position, the position after the run and each timetable position
 * change must not exceed the configuration's NumPositions, and each position description may hold
 * at most 20 text elements. Positions out of range are reset to 1 and long descriptions are
 * shortened.
 */
namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Resources;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Valve.BusinessObjects.Resources;

    /// <summary>
    /// Provide all functionality for handling a device specific method element.
    /// </summary>
    public sealed class ValveMethodBO : LCMethodBaseBO<ValveMethod, ValveConfig>
    {
        /// <summary>
        /// resource mapper
        /// </summary>
        private readonly ValveMethodResourceMapper m_resourceMapper;

        /// <summary>
        /// MethodBO constructor.
        /// </summary>
        internal ValveMethodBO(ValveConfig config)
            : base(config)
        {
            // This mapper reports position descriptions as one combined name-and-description text.
            // It serves both the resource strings and the report texts below.
            m_resourceMapper = new ValveMethodResourceMapper(ValveMethodResources.ResourceManager);

        }

        protected override IMethodConfiguration CreateMethodConfiguration(ValveConfig config)
        {
            // Delegates to ValveMethod so that the method configuration is built from this BO and
            // the given valve config.
            return ValveMethod.CreateMethodConfiguration(this, config);
        }

        /// <summary>
        /// Get the Xml Schema as a string
        /// </summary>
        /// <returns>Xml schema</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.VALVEMETHOD_XSD;
        }

        /// <summary>
        /// Gets all the XmlSchemaProviderResources to fetch the XML schema from
        /// </summary>
        /// <returns>List of all the XmlSchemaProviderResources</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Get the resource manager for XML resources.
        /// </summary>
        /// <returns></returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// Create XML Serializer
        /// </summary>
        /// <returns></returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ValveMethodSerializer.Create();
        }

        /// <summary>
        /// Used to get translated resource string.
        /// </summary>
        /// <param name="resourceName"> The name of the resource to find</param>
        /// <returns> The resource string</returns> 
        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        /// <summary>
        /// Gets (translated or not) resource mapper
        /// </summary>
        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        /// <summary>
        /// Gets (translated or not) property values for report.
        /// </summary>
        /// <param name="propertyName"> propertyName</param>
        /// <param name="value"> Value for property</param>
        /// <param name="formatString"> Format for value as string</param>
        /// <param name="localizedName"> Localized name for propertyName</param>
        /// <param name="localizedValue"> localized value for value and formatString</param>
        /// <param name="bExcludeFromReport">true if the property is to be hidden</param>
        /// <returns> Property strings</returns> 
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
                                                         out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // The base mapping fills both outputs first. Only timetable function values are then
            // replaced by their localized text, and a value that is not a string reaches
            // GetTimetableFunction as null.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            switch (propertyName)
            {
                case "Timetable_TimetableEntry_Function":
                    localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
                    break;
                default:
                    break;
            }
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            // Report names are always localized through the mapper and never excluded.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        protected override string GetLimitErrorText(BOValidationError error)
        {
            string formatString = ValveMethodResources.Validation_ErrorEntryLimit;
            // Expects error.Values to hold at least three entries. The arguments fill the format
            // placeholders in this order: property name, the three values, then the unit.
            object[] arguments = { m_resourceMapper.GetPropertyName(error.PropertyPath), error.Values.GetValue(0).ToString(), error.Values.GetValue(1).ToString(), error.Values.GetValue(2).ToString(), error.Unit };
            return string.Format(formatString, arguments);
        }

        /// <summary>
        /// Check if a position is not bigger than the number of positions in the valve configuration
        /// </summary>
        /// <param name="position"> the to check valve position</param>
        /// <param name="config"> the valve configuration</param>
        /// <returns></returns>
        private static bool IsValidValvePosition(int position, IValveConfiguration config)
        {
            // Only the upper bound is tested. Example: with NumPositions 6, position 6 passes and
            // 7 fails. NumPositions is read through IValveConfiguration, so it follows the
            // configuration's capability and version rules.
            if (position > config.NumPositions)
            {
                return false;
            }
            return true;
        }

        protected override void DoPlausibilityCheck(Agilent.DriverBase.DriverBaseBO.IValidationContext context, List<BOValidationError> errors, ValveMethod method)
        {
            // Base checks run first, and valve errors are appended to the same list.
            base.DoPlausibilityCheck(context, errors, method);
            string errorText = null;

            // A position is checked only while it is specified, so an unspecified value is never
            // reported.
            if (Method.PositionSpecified == true)
            {
                if (!IsValidValvePosition(method.Position, (IValveConfiguration)method.Configuration))
                {
                    errorText = string.Format(CultureInfo.CurrentCulture, ValveMethodResources.Validation_InvalidPositionError, new object[1] { ValveMethodResources.Property_Position });
                    // The error is attached to the Position property of the method itself.
                    errors.Add(CreatePlausibilityError("Position", null, errorText, method, method));
                } 
            }

            if (method.PositionAfterRunSpecified == true)
            {
                if (!IsValidValvePosition(method.PositionAfterRun, (IValveConfiguration)method.Configuration))
                {
                    errorText = string.Format(CultureInfo.CurrentCulture, ValveMethodResources.Validation_InvalidPositionError,
                                                                            new object[1] {ValveMethodResources.Property_PositionAfterRun});
                    errors.Add(CreatePlausibilityError("PositionAfterRun", null, errorText, method, method));
                }
            }

            // Only ChangePosition entries with a specified position are checked; other timetable
            // entries are skipped. Each error points at the entry, with the method as owner.
            foreach (TimeTableEntryBaseType timetableEntry in method.Timetable.TimetableEntry)
            {
                ChangePosition changePositionEntry = timetableEntry as ChangePosition;
                if (changePositionEntry != null && changePositionEntry.PositionSpecified)
                {
                    if (!IsValidValvePosition(((ChangePosition) timetableEntry).Position, (IValveConfiguration)method.Configuration))
                    {
                        errorText = string.Format(CultureInfo.CurrentCulture, ValveMethodResources.Validation_InvalidPositionError,
                                                                        new object[1] {ValveMethodResources.Property_Timetable_TimetableEntry_Position});
                        errors.Add(CreatePlausibilityError("Position", null,
                                                           errorText, timetableEntry, method));
                    }
                }
            }

            for (int i = 0; i < Method.PositionDescription.Count; i++)
            {
                // Length is counted in text elements, so a base letter with combining marks counts
                // as one. Twenty is the largest accepted length.
                StringInfo stringInfo = new StringInfo(Method.PositionDescription[i].Description);

                if (stringInfo.LengthInTextElements > 20)
                {
                    errorText = string.Format(CultureInfo.CurrentCulture, ValveMethodResources.Validation_InvalidLengthOfString, new object[3]
                                                                 {
                                                                     ValveMethodResources.Property_PositionDescription,
                                                                     Method.PositionDescription[i].PositionName,
                                                                     Method.PositionDescription[i].Description
                                                                 });
                    // The message carries the position name and the full text that is too long.
                    errors.Add(CreatePlausibilityError("Description", null, errorText, method.PositionDescription[i], method));
                }
            }
        }

        protected override void OnMakePlausible()
        {
            // Base corrections run first; the valve-specific repairs below then bring the method
            // in line with the checks in DoPlausibilityCheck.
            base.OnMakePlausible();

            if (Method.PositionSpecified == true)
            {
                if (!IsValidValvePosition(Method.Position, (IValveConfiguration)Method.Configuration))
                {
                    // A position out of range falls back to 1. Example: with NumPositions 2, a
                    // position of 6 becomes 1.
                    Method.Position = 1;
                }
            }

            if (Method.PositionAfterRunSpecified == true)
            {
                if (!IsValidValvePosition(Method.PositionAfterRun, (IValveConfiguration)Method.Configuration))
                {
                    Method.PositionAfterRun = 1;
                }
            }

            foreach (TimeTableEntryBaseType timetableEntry in Method.Timetable.TimetableEntry)
            {
                ChangePosition changePositionEntry = timetableEntry as ChangePosition;
                if (changePositionEntry != null && changePositionEntry.PositionSpecified)
                {
                    if (!IsValidValvePosition(((ChangePosition) timetableEntry).Position, (IValveConfiguration)Method.Configuration))
                    {
                        // Same fallback to 1 for a timetable change whose position exceeds the
                        // valve's positions.
                        changePositionEntry.Position = 1;
                    }
                }
            }

            for (int i = 0; i < Method.PositionDescription.Count; i++)
            {
                StringInfo stringInfo = new StringInfo(Method.PositionDescription[i].Description);

                // Limit the String to a maximum of 20 Characters
                if (stringInfo.LengthInTextElements > 20)
                {
                    // A text longer than 20 text elements has at least 21 characters, so
                    // Substring(0, 20) stays in range; it keeps the first 20 UTF-16 characters.
                    Method.PositionDescription[i].Description = Method.PositionDescription[i].Description.Substring(0, 20);
                }
            }
        }
    }
}
