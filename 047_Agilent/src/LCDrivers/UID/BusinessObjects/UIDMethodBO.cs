/*
 * Method business object for this driver, plus the resource mapper that localizes its properties
 * for reports and messages. UIDMethodBO supplies the schema, serializer and resource managers to
 * the LC method base, and formats limit errors. It adds one plausibility correction: when both the
 * configuration and the method specify an analog output source and the method's range is empty or
 * inverted, the range is reset to the configuration limits. UIDMethodResourceMapper turns the
 * Peakwidth code into a localized string and leaves every other property to the base mapper.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class UIDMethodBO : LCMethodBaseBO<UIDMethod, UIDConfig>
    {
        /// <summary>
        /// Set in the constructor body, which runs after the base constructor. Unlike a field
        /// initializer, it is not yet set while base construction runs. It needs the config passed
        /// to the constructor.
        /// </summary>
        private readonly UIDMethodResourceMapper m_resourceMapper;

        internal UIDMethodBO(UIDConfig UIDConfig)
            : base(UIDConfig)
        {
            m_resourceMapper = new UIDMethodResourceMapper(UIDMethodResources.ResourceManager, UIDConfig);
        }

        protected override IMethodConfiguration CreateMethodConfiguration(UIDConfig config)
        {
            // The method configuration comes from UIDMethod's static factory, with this object
            // passed in.
            return UIDMethod.CreateMethodConfiguration(this, config);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.UIDMETHOD_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // The driver's schema resource manager is appended after the inherited ones.
            List<ResourceManager> resourceManagerList = ResourceHierarchy.GetXmlSchemaResources();
            resourceManagerList.Add(CurrentXmlSchemaResources.ResourceManager);
            return resourceManagerList;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.UIDMethodSerializer.Create();
        }

        public override string GetResourceString(string resourceName)
        {
            return m_resourceMapper.GetString(resourceName);
        }

        protected override ResourceMapper ResourceMapper
        {
            get { return m_resourceMapper; }
        }

        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            // The mapper is asked first, and for timetable function entries the value is then
            // replaced. "value as string" gives null when the value is not a string.
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            } 
        }

        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
        }

        #region Validation

        /// <summary>
        /// Builds the message from Validation_ErrorEntryLimit using the localized property name,
        /// three entries of error.Values and the unit. With FormatString "F1" the format becomes
        /// "{0:F1}", so values 5, 0 and 10 render as "5.0", "0.0" and "10.0". Without a format
        /// string, each value is formatted plainly. error.Values needs at least three entries.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            string valueFormatString = "{0}";
            if (!string.IsNullOrEmpty(error.FormatString))
            {
                valueFormatString = "{0:" + error.FormatString + "}";
            }

            string localizedPropertyName = m_resourceMapper.GetPropertyName(error.PropertyPath);
            return string.Format(UIDMethodResources.Validation_ErrorEntryLimit, localizedPropertyName, string.Format(valueFormatString, error.Values.GetValue(0)), string.Format(valueFormatString, error.Values.GetValue(1)), string.Format(valueFormatString, error.Values.GetValue(2)), error.Unit  );
        }

        protected override void DoPlausibilityCheck(IValidationContext context, List<BOValidationError> errors, UIDMethod method)
        {
            // The base checks run before the driver-specific analog output check.
            base.DoPlausibilityCheck(context, errors, method);

            DoPlausibilityCheckAnalogOutSourceSettings(errors, method);
        }

        protected override void OnMakePlausible()
        {
            // The base corrections are applied before the analog output range is adjusted on the
            // base's Method.
            base.OnMakePlausible();

            MakePlausibleAnalogOutSourceSettings(Method);
        }

        private void DoPlausibilityCheckAnalogOutSourceSettings(List<BOValidationError> errors, UIDMethod method)
        {
        }

        private void MakePlausibleAnalogOutSourceSettings(UIDMethod method)
        {
            // Both sides must be specified; if either is missing, the range is left as is.
            if (method.Configuration.AnalogOutSourceSpecified && method.AnalogOutSourceSpecified)
            {
                // Together the two tests mean MinValue >= MaxValue. Example with limits 0 to 100:
                // Min 20 and Max 10 becomes Min 0 and Max 100, and Min 5 and Max 5 is reset the
                // same way. Min 10 and Max 20 is kept.
                if (IsAnalogOutSourceMaxValueSmallerThanMinValue(method) || AreAnalogOutSourceMaxValueAndMinValueEqual(method))
                {
                    method.AnalogOutSource.MinValue = method.Configuration.AnalogOutSource.LowerLimit;
                    method.AnalogOutSource.MaxValue = method.Configuration.AnalogOutSource.UpperLimit;
                }
            }
        }

        private bool IsAnalogOutSourceMaxValueSmallerThanMinValue(UIDMethod method)
        {
            if (method.AnalogOutSource.MinValue > method.AnalogOutSource.MaxValue)
            {
                return true;
            }

            return false;
        }

        private bool AreAnalogOutSourceMaxValueAndMinValueEqual(UIDMethod method)
        {
            // This is an exact == comparison, so values that differ by any amount count as a valid
            // range.
            if (method.AnalogOutSource.MinValue == method.AnalogOutSource.MaxValue)
            {
                return true;
            }

            return false;
        }

        #endregion
    }

    public class UIDMethodResourceMapper : ResourceMapper
    {
        private readonly UIDConfig m_config;

        #region ConstructorAndProperties

        public UIDMethodResourceMapper(System.Resources.ResourceManager resourceManager, UIDConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        #endregion

        #region PublicOverridenMethods

        /// <summary>
        /// Only Peakwidth gets special handling. Its value is unboxed to int, so propertyValue must
        /// hold an int, and null throws NullReferenceException. formatString and rowIndex are
        /// ignored for Peakwidth. Every other name goes to the base mapper unchanged.
        /// </summary>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            switch (propertyName)
            {
                case "Peakwidth":
                    localizedName = GetPropertyName(propertyName);
                    localizedValue = GetPeakwidthString((int)propertyValue);
                    break;

                default:
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);    
                    break;
            }
        }

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Accepts only the codes -1 through 7, each mapped to its own resource string. Any other
        /// code, such as 8 or -2, throws an Exception naming the value, so the caller gets no
        /// fallback text.
        /// </summary>
        private string GetPeakwidthString(int value)
        {
            string result = string.Empty;

            switch (value)
            {
                case -1: // 0.03125
                    result = UIDMethodResources.String_Peakwidth_0_03125;
                    break;
                case 0: // 0.0625
                    result = UIDMethodResources.String_Peakwidth_0_0625;
                    break;
                case 1: // 0.125
                    result = UIDMethodResources.String_Peakwidth_0_125;
                    break;
                case 2: // 0.25
                    result = UIDMethodResources.String_Peakwidth_0_25;
                    break;
                case 3: // 0.5
                    result = UIDMethodResources.String_Peakwidth_0_5;
                    break;
                case 4: // 1
                    result = UIDMethodResources.String_Peakwidth_1;
                    break;
                case 5: // 2
                    result = UIDMethodResources.String_Peakwidth_2;
                    break;
                case 6: // 4
                    result = UIDMethodResources.String_Peakwidth_4;
                    break;
                case 7: // 8
                    result = UIDMethodResources.String_Peakwidth_8;
                    break;
                default:
                    throw new Exception(string.Format("No enum mapping for value: {0}", value));
            }

            return result;
        }

        #endregion
    }
}
