/*
 * Turns FLD method property values into localized name and value strings, with special handling
 * for polarity, peakwidth, emission and excitation signals, and analog attenuation. All other
 * properties go to the base ResourceMapper. Peakwidth text depends on the module configuration
 * held from construction, because its entries come from the configuration's device capabilities.
 * Attenuation text is computed from the integer setting alone. Both helpers are static, so they
 * can be called without a mapper instance.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    ///  The resource mapper for FLD; Mapping between supported properties and the resource strings
    /// </summary>  
    public class FldMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Source of the peakwidth entry table that GetPeakwidthString reads through
        /// DeviceCapability.SupportedFldCapabilities.PeakwidthEntries.
        /// </summary>
        private readonly FldConfig m_config;

        /// <summary>
        /// FLD resource mapper
        /// </summary>
        public FldMethodResourceMapper(ResourceManager resourceManager, FldConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        /// <summary>
        /// Gets the string that represents the attenuation relative to the value
        /// </summary>
        /// <param name="attenuationValue">the attenuation value</param>
        /// <returns>the localized string</returns>
        public static string GetAnalogAttenuationString(int attenuationValue)
        {
            // The value 9 is the 100 point, and each step doubles or halves it: 9 gives "100", 10
            // gives "200", 8 gives "50", and 0 gives 100/512 = 0.1953125, shown as "0.195". The
            // format keeps at most three decimals and drops trailing zeros.
            return (100 * Math.Pow(2, attenuationValue - 9)).ToString("0.###");
        }

        /// <inheritdoc />
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // default..
            localizedName = "";
            // These empty strings are what the caller receives in the signal cases when the value
            // is not an FldSignalType.
            localizedValue = "";

            switch (propertyName)
            {
                case "Polarity":
                    localizedName = GetPropertyName(propertyName);
                    // Only 0 is positive; any other integer is shown as negative. The cast throws
                    // if the value is not a boxed int.
                    localizedValue = ((int)propertyValue == 0) ? FldMethodResources.String_PolarityPositive : FldMethodResources.String_PolarityNegative;
                    break;

                case "Peakwidth":
                case "Timetable_TimetableEntry_Peakwidth":
                    localizedName = GetPropertyName(propertyName);
                    // Method-level and timetable peakwidth values resolve through the same
                    // configuration-based lookup.
                    localizedValue = GetPeakwidthString(m_config, (int)propertyValue);
                    break;

                case "MultiWavelengthSettings_EmissionSignals_Signal_[]":
                case "MultiWavelengthSettings_EmissionSignals_Signal_FldSignalType":
                case "MultiWavelengthSettings_EmissionSignals_FldSignalType":
                    // A value of any other type leaves both outputs empty instead of falling back
                    // to the base mapper.
                    if (propertyValue is FldSignalType)
                    {
                        var signal = propertyValue as FldSignalType;
                        localizedName = FldMethodResources.Property_MultiWavelengthSettings_EmissionSignals_Signal;
                        // The arguments are ID, use flag, wavelength mode, wavelength value and
                        // unit, and this order must match the placeholders in AuditTrail_Signal.
                        localizedValue = string.Format(FldMethodResources.AuditTrail_Signal, GetEnumValue(signal.ID), GetBooleanValue(signal.UseSignal), GetEnumValue(signal.WavelengthMode),
                            signal.WavelengthValue, signal.WavelengthValue_Unit);
                    }
                    break;

                case "MultiWavelengthSettings_ExcitationSignals_Signal_[]":
                case "MultiWavelengthSettings_ExcitationSignals_Signal_FldSignalType":
                case "MultiWavelengthSettings_ExcitationSignals_FldSignalType":
                    if (propertyValue is FldSignalType)
                    {
                        var signal = propertyValue as FldSignalType;
                        localizedName = FldMethodResources.Property_MultiWavelengthSettings_ExcitationSignals_Signal;
                        // Uses the same value format as the emission case; only the localized
                        // property name differs.
                        localizedValue = string.Format(FldMethodResources.AuditTrail_Signal, GetEnumValue(signal.ID), GetBooleanValue(signal.UseSignal), GetEnumValue(signal.WavelengthMode),
                            signal.WavelengthValue, signal.WavelengthValue_Unit);
                    }
                    break;

                case "AnalogOutput1_AnalogAtt":
                case "AnalogOutput2_AnalogAtt":
                    localizedName = GetPropertyName(propertyName);
                    localizedValue = GetAnalogAttenuationString((int)propertyValue);
                    break;

                default:
                    // Any name not listed above is resolved entirely by the base mapper, which
                    // assigns both outputs.
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    break;
            }
        }

        /// <summary>
        /// Converts the value for peakwidth into strings to show in driver UI
        /// </summary>
        /// <param name="conf">the configuration of the module</param>
        /// <param name="value">the peakwidth value</param>
        /// <returns>formatted string representing the selected peakwidth</returns>
        public static string GetPeakwidthString(FldConfig conf, int value)
        {
            IList<DetectorPeakwidthEntry> entryList = conf.DeviceCapability.SupportedFldCapabilities.PeakwidthEntries;

            // Get second entry for answer under 0,x. The first entry is ignored. 
            // The default is used internally during init to reset the instrument. 
            // The default is used during a change from Run-Time to ADVANCED mode.
            DetectorPeakwidthEntry entry = entryList.Count > 1 ? entryList[1] : null;

            foreach (DetectorPeakwidthEntry entryItem in entryList)
            {
                if (entryItem.PeakwidthId == value)
                {
                    // The first entry is detected by reference. When several entries share an ID,
                    // only the earliest one in the list is used.
                    if (!ReferenceEquals(entryItem, entryList[0]))
                    {
                        return string.Format(FldMethodResources.Enum_PeakwidthEnum_Format,
                                                        entryItem.PeakwidthLowerLimit,
                                                        entryItem.ResponseTime,
                                                        entryItem.SamplingFrequency);
                    }
                    else if (entry != null)
                    {
                        // For example, if the value matches entry 0, the text combines entry 1's
                        // PeakwidthLowerLimit with entry 0's response time and sampling frequency.
                        return string.Format(FldMethodResources.Enum_PeakwidthEnum_Format_Low,
                                             entry.PeakwidthLowerLimit,
                                             entryItem.ResponseTime,
                                             entryItem.SamplingFrequency);
                    }
                    else
                    {
                        // Reached only when the first entry matches but the list holds a single
                        // entry.
                        throw new Exception(@"List must have at least 2 entries");
                    }
                }
            }

            // Thrown when no entry has the requested ID, including when the list is empty.
            throw new Exception(@"No string found for PKWD " + value);
        }
    }
}
