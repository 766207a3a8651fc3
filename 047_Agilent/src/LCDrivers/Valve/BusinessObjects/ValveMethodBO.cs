/*
 * Drives the valve method business object. It plugs the valve's schema, XML serializer and
 * resource mapper into the LC method base, turns property names and values into localized report
 * text, and checks and repairs method contents. DoPlausibilityCheck and OnMakePlausible walk the
 * same fields with the same rules: the start position, the position after the run, each
 * ChangePosition timetable entry and each position description. The check only collects errors,
 * while OnMakePlausible changes the method in place by resetting positions to 1 and shortening
 * descriptions. Both share m_resourceMapper, which is built once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.Serializer;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.LCDrivers.Valve.Common;

using System.Globalization;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    #region ValveMethodBO class

    public sealed class ValveMethodBO : LCMethodBaseBO<ValveMethod, ValveConfig>
    {
        /// <summary>
        /// Built once from the valve method resource manager and used for resource strings, report
        /// texts and validation messages.
        /// </summary>
        private readonly  ValveMethodResourceMapper  m_resourceMapper          ;

        internal ValveMethodBO(ValveConfig config) : base(config) 
        {   //constructor         
            m_resourceMapper       = new ValveMethodResourceMapper  (ValveMethodResources.ResourceManager  );         
        }//constructor 

        protected override IMethodConfiguration CreateMethodConfiguration(ValveConfig config)
        {
            return ValveMethod.CreateMethodConfiguration(this, config);
        }//CreateMethodConfiguration()

        protected override String GetXmlSchemaString() 
        {
            return CurrentXmlSchemaResources.VALVEMETHOD_XSD ;
        }//GetXmlSchemaString()

        protected override List<ResourceManager> GetXmlSchemaResources()
        {//GetXmlSchemaResources()
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }//GetXmlSchemaResources()

        protected override ResourceManager GetXmlResourceManager() 
        {
            return XmlResources.ResourceManager ;
        }//GetXmlResourceManager()

        protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer() 
        {
            return GeneratedSerializers.ValveMethodSerializer.Create();
        }//CreateXMLSerializer()

        public override String GetResourceString(String resourceName)
        {//GetResourceString()
            return m_resourceMapper.GetString(resourceName);
        }//GetResourceString()

        protected override ResourceMapper ResourceMapper 
        {//ResourceMapper
            get { return m_resourceMapper; }
        }//ResourceMapper

        #region Report

        public override void GetReportPropertyAttributes(String propertyName, Object value, String formatString, out String localizedName, out String localizedValue ,out Boolean bExcludeFromReport)
        {//GetReportPropertyAttributes()
            // Fills both outputs first so every property gets a name and a value. Properties are
            // never excluded from the report.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            // For timetable function entries, the generic value is replaced by the mapper's
            // timetable function text, looked up from the value as a string. A non-string value
            // reaches the mapper as null.
            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                localizedValue = m_resourceMapper.GetTimetableFunction(value as String);
            }
        }//GetReportPropertyAttributes()

        public override void GetReportPropertyName(String propertyName, out String localizedName, out Boolean bExcludeFromReport)
        {//GetReportPropertyName()
            // Report names come from the same mapper as property texts, and no name is excluded.
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }//GetReportPropertyName()

        #endregion

        #region Validation 

        /// <summary>
        /// Fills the entry-limit message with the localized property name, the first three items of
        /// error.Values and the unit. Fewer than three values makes GetValue throw.
        /// </summary>
        protected override String GetLimitErrorText(BOValidationError error)
        {
            return String.Format(ValveMethodResources.Validation_ErrorEntryLimit,
                                       m_resourceMapper.GetPropertyName(error.PropertyPath),
                                       error.Values.GetValue(0).ToString() ,
                                       error.Values.GetValue(1).ToString() ,
                                       error.Values.GetValue(2).ToString() ,
                                       error.Unit                           );
        }//GetLimitErrorText()

        /// <summary>
        /// Returns false only when position is greater than config.NumPositions. For example, with
        /// 6 positions, position 6 passes and position 7 fails.
        /// </summary>
        private static Boolean IsValidValvePosition(int position, IValveConfiguration config)
        {
            if(position > config.NumPositions)
            {
                return false;
            }

            return true;
        }


        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, ValveMethod method)
        {
            // Base checks run first, so the valve errors are appended after any errors the base
            // added.
            base.DoPlausibilityCheck(context, errors, method);

            // Each position is checked only when its Specified flag is set, so an unset position
            // never produces an error here.
            if (Method.PositionSpecified && !IsValidValvePosition(method.Position, method.Configuration))
            {
                String errorText = String.Format(CultureInfo.CurrentCulture,
                                                 ValveMethodResources.Validation_InvalidPositionError,
                                                 ValveMethodResources.Property_Position);
                errors.Add(CreatePlausibilityError("Position", null, errorText, method, method));
            }
            if (method.PositionAfterRunSpecified && !IsValidValvePosition(method.PositionAfterRun, method.Configuration))
            {
                String errorText = String.Format(CultureInfo.CurrentCulture,
                                                 ValveMethodResources.Validation_InvalidPositionError,
                                                 ValveMethodResources.Property_PositionAfterRun);
                errors.Add(CreatePlausibilityError("PositionAfterRun", null, errorText, method, method));
            }

            // Only ChangePosition entries with a specified position are checked. Other timetable
            // entry types give null from the as-cast and are skipped. The entry, not the method,
            // is passed as the error's object.
            foreach (TimeTableEntryBaseType entry in method.Timetable.TimetableEntry)
            {
                ChangePosition timeTablePosition = entry as ChangePosition;

                if (timeTablePosition != null && timeTablePosition.PositionSpecified == true && !IsValidValvePosition((timeTablePosition).Position, method.Configuration))
                {
                    String errorText = String.Format(CultureInfo.CurrentCulture,
                                                     ValveMethodResources.Validation_InvalidPositionError,
                                                     ValveMethodResources.Property_Timetable_TimetableEntry_Position);
                    errors.Add(CreatePlausibilityError("Position", null, errorText, entry, method));
                }
            }

            for(int nameDescriptionIndex=0;nameDescriptionIndex<Method.PositionDescription.Count;nameDescriptionIndex++ )
            {
                // Length is counted in text elements, so a letter plus a combining accent counts
                // as one. A description of 21 elements is reported, while one of 20 is accepted.
                System.Globalization.StringInfo info = new StringInfo(Method.PositionDescription[nameDescriptionIndex].Description);
                int countDescriptionLength = info.LengthInTextElements;

                if(countDescriptionLength>20)
                {
                    String errorText = String.Format(CultureInfo.CurrentCulture,
                                                    ValveMethodResources.Validation_InvalidLengthOfString,
                                                    ValveMethodResources.Property_PositionDescription,
                                                    Method.PositionDescription[nameDescriptionIndex].PositionName,
                                                    Method.PositionDescription[nameDescriptionIndex].Description);
                    errors.Add(CreatePlausibilityError("Description", null, errorText, method.PositionDescription[nameDescriptionIndex] ,method));
                }

            } 
        }

        protected override void OnMakePlausible()
        {
            // Base repair runs first. Then the same rules as DoPlausibilityCheck are applied, but
            // values are changed instead of reported.
            base.OnMakePlausible();

            if (Method.PositionSpecified && !IsValidValvePosition(Method.Position, Method.Configuration))
            {
                // An out-of-range position falls back to 1.
                Method.Position = 1;
            }
            if (Method.PositionAfterRunSpecified && !IsValidValvePosition(Method.PositionAfterRun, Method.Configuration))
            {
                Method.PositionAfterRun = 1;
            }

            foreach (TimeTableEntryBaseType entry in Method.Timetable.TimetableEntry)
            {
                ChangePosition timetablePosition = entry as ChangePosition;

                if (timetablePosition != null && timetablePosition.PositionSpecified == true && !IsValidValvePosition((timetablePosition).Position, Method.Configuration))
                {
                   (timetablePosition).Position = 1;
                }
            }

            for (int nameDescriptionIndex = 0; nameDescriptionIndex < Method.PositionDescription.Count; nameDescriptionIndex++)
            {
                    System.Globalization.StringInfo info = new StringInfo(Method.PositionDescription[nameDescriptionIndex].Description);
                    int countDescriptionLength = info.LengthInTextElements;

                    if (countDescriptionLength > 20)
                    {
                        // Keeps the first 20 chars via Substring. For example, a 25-char plain
                        // ASCII description becomes its first 20 chars.
                        Method.PositionDescription[nameDescriptionIndex].Description = Method.PositionDescription[nameDescriptionIndex].Description.Substring(0, 20);
                    }

            }                                  
        }
        #endregion
    }//class

    #endregion
}//namespace
