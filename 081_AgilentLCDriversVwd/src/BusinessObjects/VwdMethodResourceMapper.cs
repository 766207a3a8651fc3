/*
 * Turns VWD method property values into localized display strings. GetPropertyStrings matches
 * property names for scan type, peak width, polarity and analog attenuation and formats those
 * values with the static helpers. Every other property goes to the base mapper. Peak width text
 * depends on the peak width entries in the device capabilities of the VwdConfig given at
 * construction, so that config must carry them.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public class VwdMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Read only by the Peakwidth case, to reach the device's peak width table.
        /// </summary>
        readonly VwdConfig m_config;

        public VwdMethodResourceMapper(ResourceManager resourceManager, VwdConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        /// <summary>
        /// Attenuation v maps to 1000 × 2^(v − 10), printed with at most two decimals. For example,
        /// 10 gives 1000, 11 gives 2000, and 0 gives 0.9765625, shown as 0.98. The decimal
        /// separator follows the current culture.
        /// </summary>
        public static string GetAnalogAttenuationString(int attenuationValue)
        { return (Math.Pow(2, attenuationValue - 10)*1000).ToString("0.##"); 
        }

        /// <summary>
        /// Every special case unboxes propertyValue as int, so a value of any other boxed type
        /// throws InvalidCastException. Both timetable and top-level scan type names share one
        /// case.
        /// </summary>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            localizedValue = "";

            switch (propertyName)
            {
                case "Timetable_TimetableEntry_ScanVariables_ScanType":
                case "ScanVariables_ScanType":
                    localizedName = GetPropertyName(propertyName);
                    localizedValue = GetScanTypeString((int)propertyValue);
                    break;

                case "Peakwidth":
                    localizedName = GetPropertyName(propertyName);
                    localizedValue = GetPeakwidthString(m_config, (int)propertyValue);
                    break;

                case "Polarity":
                    localizedName = GetPropertyName(propertyName);
                    // Only the Positive value gets the positive text; every other number is shown
                    // as negative.
                    if ((int)propertyValue == (int)PolarityEnum.Positive)
                        localizedValue = VwdMethodResources.String_PolarityPositive;
                    else
                        localizedValue = VwdMethodResources.String_PolarityNegative;
                    break;

                case "AnalogOutput_AnalogAtt":
                    localizedName = GetPropertyName(propertyName);
                    localizedValue = GetAnalogAttenuationString((int)propertyValue);
                    break;

                default: 
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    break;
            }
        }

        /// <summary>
        /// Finds the entry whose PeakwidthId equals value. Any entry except the first is formatted
        /// from its own lower limit, response time and sampling frequency. The first entry uses the
        /// low format with the second entry's lower limit. For example, matching entry 0 of three
        /// shows entry 1's lower limit with entry 0's response time and frequency.
        /// </summary>
        public static string GetPeakwidthString(VwdConfig conf, int value)
        {
            var entries = conf.DeviceCapability.SupportedVwdCapabilities.PeakwidthEntries;
            // Null when there are fewer than two entries. That only matters if the first entry is
            // matched, which then throws.
            Agilent.LCDrivers.LCBaseBO.DetectorPeakwidthEntry fasttimeConstantEntry = (entries.Count > 1) ? entries[1] : null;

            foreach (Agilent.LCDrivers.LCBaseBO.DetectorPeakwidthEntry entry in entries)
            {
                if (entry.PeakwidthId == value)
                {
                    // This is a reference comparison: only the very object at index 0 counts as
                    // the first entry.
                    if (entry != entries[0])
                    {
                        return String.Format(VwdMethodResources.Enum_PeakwidthEnum_Format, entry.PeakwidthLowerLimit, entry.ResponseTime, entry.SamplingFrequency);
                    }
                    else
                    {
                        if (fasttimeConstantEntry == null)
                        {
                            throw new Exception("List must have at least 2 entries");
                        }
                        return String.Format(VwdMethodResources.Enum_PeakwidthEnum_Format_Low, fasttimeConstantEntry.PeakwidthLowerLimit, entry.ResponseTime, entry.SamplingFrequency);
                    }
                }
            }
            // Reached when no entry matches, including when the list is empty.
            throw new Exception("No string found for PKWD " + value);
        }

        /// <summary>
        /// Maps the raw int to one of five scan type texts; any other value throws.
        /// </summary>
        public static string GetScanTypeString(int value)
        {
            switch ((ScanTypeEnum)value)
            {
                case ScanTypeEnum.Normalspectrum:
                    return VwdMethodResources.String_ScanTypeNormalspectrum;
                case ScanTypeEnum.Blankspectrum:
                    return VwdMethodResources.String_ScanTypeBlankspectrum;
                case ScanTypeEnum.Holmiumspectrum:
                    return VwdMethodResources.String_ScanTypeHolmiumspectrum;
                case ScanTypeEnum.Lampcharacteristicwithsamplediode:
                    return VwdMethodResources.String_ScanTypeLampcharacteristicwithsamplediode;
                case ScanTypeEnum.Lampcharacteristicwithreferencediode:
                    return VwdMethodResources.String_ScanTypeLampcharacteristicwithreferencediode;
                default:
                    throw new Exception("Unknown ScanType: " + value);
            }
        }

    }
}
