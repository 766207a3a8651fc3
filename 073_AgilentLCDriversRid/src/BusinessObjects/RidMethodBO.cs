/*
 * Method business object for the RID module, plus the resource mapper that turns method property
 * values into localized report text. RidMethodBO gives the base its method schema, resources and
 * generated serializer. It routes every resource lookup, report label and limit error message
 * through one RidMethodResourceMapper. The mapper formats attenuation, peak width and polarity
 * values itself and passes all other properties to the base ResourceMapper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.Serializer;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;
using System.Resources;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public sealed class RidMethodBO : LCMethodBaseBO<RidMethod, RidConfig>
    {
        /// <summary>
        /// Built over the method resource strings and shared by GetResourceString, the
        /// ResourceMapper override, report formatting and limit error text.
        /// </summary>
        private readonly RidMethodResourceMapper m_resourceMapper;

        internal RidMethodBO(RidConfig ridConfig) : base(ridConfig)
        {
            // Assigned in the constructor body, which runs after the base constructor, so any use
            // of ResourceMapper or GetResourceString during base construction sees null.
            m_resourceMapper = new RidMethodResourceMapper(Resources.RidMethodResources.ResourceManager);
        }

        protected override IMethodConfiguration CreateMethodConfiguration(RidConfig config)
        {
            return RidMethod.CreateMethodConfiguration(this, config);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.RIDMETHOD_XSD;
        }

        protected override List<System.Resources.ResourceManager> GetXmlSchemaResources()
        {
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }                       

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.RidMethodSerializer.Create();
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

        #region IGenericReportableBO Members

        /// <summary>
        /// The mapper supplies name and value first, with row index -1. For a timetable function,
        /// the value is then replaced by the mapper's function text. A non-string value reaches
        /// GetTimetableFunction as null because of the as cast.
        /// </summary>
        public override void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string localizedName, out string localizedValue, out bool bExcludeFromReport)
        {
            m_resourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out localizedName, out localizedValue);
            bExcludeFromReport = false;

            if (propertyName == "Timetable_TimetableEntry_Function")
            {
                localizedValue = m_resourceMapper.GetTimetableFunction(value as string);
            }
        }

        /// <summary>
        /// Every property is reported except Delay, which still gets its localized name but is
        /// flagged for exclusion.
        /// </summary>
        public override void GetReportPropertyName(string propertyName, out string localizedName, out bool bExcludeFromReport)
        {
            localizedName = m_resourceMapper.GetPropertyName(propertyName);
            bExcludeFromReport = false;
            
            if (propertyName == "Delay")
            {
                bExcludeFromReport = true;
            }
        }
        #endregion

        /// <summary>
        /// Fills the limit message with five arguments: the localized property name, the first
        /// three entries of error.Values as strings, and the unit. error.Values must therefore hold
        /// at least three entries, or GetValue throws.
        /// </summary>
        protected override string GetLimitErrorText(BOValidationError error)
        {
            string message = Resources.RidMethodResources.Validation_ErrorEntryLimit;
            return string.Format(message,
                m_resourceMapper.GetPropertyName(error.PropertyPath), error.Values.GetValue(0).ToString(),
                error.Values.GetValue(1).ToString(), error.Values.GetValue(2).ToString(), error.Unit);
        }
    }
    /// <summary>
    /// Overrides formatting for specific method property names, and any name not matched falls
    /// through to the base mapper.
    /// </summary>
    public class RidMethodResourceMapper : ResourceMapper
    {
        public RidMethodResourceMapper(ResourceManager resourceManager) : base(resourceManager)
        {
        }

        /// <summary>
        /// Turns an attenuation step into 1e6 × 2^(step − 11), rounded to a whole number. Step 11
        /// gives 1000000, step 12 gives 2000000, and step 0 gives 1e6/2048 = 488.28…, shown as 488.
        /// </summary>
        public static string GetAnalogAttenuationString(int attenuationValue)
        {
            return ((1e6 * Math.Pow(2.0, (attenuationValue - 11)))).ToString("0.");
        }

        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // Set first because the out parameter must be assigned on every path, and the matched
            // cases overwrite it.
            localizedValue = "";
            switch (propertyName)
            {
                case "AnalogOutput_AnalogAtt":
                    localizedName = GetPropertyName(propertyName);
                    // These casts expect a boxed int, and any other boxed type throws
                    // InvalidCastException.
                    localizedValue = GetAnalogAttenuationString((int)propertyValue);
                    break;
                case "Peakwidth":
                case "Timetable_TimetableEntry_Peakwidth":
                    localizedName = GetPropertyName(propertyName);
                    localizedValue = GetPeakwidthString((int)propertyValue);
                    break;
                case "Polarity":
                case "Timetable_TimetableEntry_Polarity":
                    localizedName = GetPropertyName(propertyName);
                    // Zero means positive, and any other value, including positive numbers, maps
                    // to the negative text.
                    if ((int)propertyValue == 0)
                    {
                        localizedValue = Resources.RidMethodResources.String_PolarityPositive;
                    }
                    else
                    {
                        localizedValue = Resources.RidMethodResources.String_PolarityNegative;
                    }
                    break;
                default:
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    break;
            }
        }

        /// <summary>
        /// Maps peak width codes 0 to 7 to resource texts and throws for any other code.
        /// </summary>
        private static string GetPeakwidthString(int value)
        {
            string retVal;
            switch (value)
            {
                case 0:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_PeakwidthLow0_12;
                    break;
                case 1:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_12;
                    break;
                case 2:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_25;
                    break;
                case 3:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_5;
                    break;
                case 4:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_Peakwidth1;
                    break;
                case 5:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_Peakwidth2;
                    break;
                case 6:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_Peakwidth4;
                    break;
                case 7:
                    retVal = Resources.RidMethodResources.Enum_PeakwidthEnum_Peakwidth8;
                    break;
                default:
                    throw new Exception(String.Format("No enum mapping for PeakwidthRangeEnum.Item0_to_7 value: {0}", value));
            }
            // Every '.' in the chosen text becomes the current UI culture's decimal separator. For
            // example, a text such as 0.25 reads 0,25 under a culture that uses a comma.
            retVal = retVal.Replace(".", System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator);
            return retVal;
        }
    }
}
