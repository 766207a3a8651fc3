/*
 * Turns method property names and values into localized text for property sheet reports; it
 * handles a few properties itself and passes the rest to the ResourceMapper base.
 * GetPropertyStrings first catches any SignalSpecType value and formats all of its fields into one
 * audit-trail string. It then switches on the property name to handle analog attenuation,
 * peakwidth, slit width and the stop-time mode. The peakwidth and stop-time handling depend on the
 * DadConfig given at construction: its device capabilities pick the peakwidth table and decide
 * whether the StopTime_AsCE text applies.
 */
using System;
using System.Resources;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects;
using SerializeMethod = Agilent.LCDrivers.Dad.Serializer.DadMethod;
using BOjMethod = Agilent.LCDrivers.Dad.BusinessObjects.DadMethod;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    /// <summary>
    /// Provides localized strings for property sheet reports
    /// </summary>
    public class DadMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// The capabilities are read from this configuration on every call, so capability changes
        /// made after construction show up in later reports.
        /// </summary>
        private readonly DadConfig m_config;

        /// <summary>Ctor with parameters</summary>
        /// <param name="resourceManager">Method resource manager</param>
        /// <param name="config">config data object</param>
        public DadMethodResourceMapper(ResourceManager resourceManager, DadConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        /// <summary>Analog attenuation formula, instead of localization</summary>
        public static string GetAnalogAttenuationString(int attenuationValue)
        {
            // The value doubles for each step above 10 and halves for each step below 10. So 10
            // gives 1000, 11 gives 2000, and 0 gives 1000/1024 = 0.9765625.
            double voltage = 1000 * Math.Pow(2, attenuationValue - 10);
            // The format keeps up to two decimals, drops trailing zeros and uses the current
            // culture's separator. So 0.9765625 prints as 0.98 where the separator is a period,
            // and 1000 prints as 1000.
            return voltage.ToString("0.##");
        }

        /// <summary>
        /// Property name localization
        /// </summary>
        /// <param name="propertyName">non-localized property name</param>
        /// <param name="propertyValue">non-localized data</param>
        /// <param name="rowIndex">index of row</param>
        /// <param name="formatString">format string for this element</param>
        /// <param name="localizedName">localized property name</param>
        /// <param name="localizedValue">localized data</param>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString,
                                       out string localizedName, out string localizedValue)
        {
            // Pre-assigned because the Slitwidth branch sets the value only for known widths. An
            // unknown width leaves this initial value in place.
            localizedValue = "";
            // This test runs before the name switch, so any SignalSpecType value takes this path
            // whatever its property name.
            if (propertyValue is SignalSpecType)
            {
                SignalSpecType signal = propertyValue as SignalSpecType;
                localizedName = DadMethodResources.String_SignalEntry;
                // The format receives eleven arguments in this order: ID enum text, signal on/off,
                // wavelength, bandwidth, reference on/off, reference wavelength, reference
                // bandwidth, then the four unit strings in the same order.
                localizedValue = string.Format(DadMethodResources.AuditTrail_Signal,
                                               GetEnumValue(signal.ID), GetBooleanValue(signal.UseSignal), signal.Wavelength, signal.Bandwidth,
                                               GetBooleanValue(signal.UseReference), signal.RefWavelength, signal.RefBandwidth,
                                               signal.Wavelength_Unit, signal.Bandwidth_Unit, signal.RefWavelength_Unit, signal.RefBandwidth_Unit);
                return;
            }

            switch (propertyName)
            {
                case "AnalogOutput1_AnalogAtt":
                case "AnalogOutput2_AnalogAtt":
                    localizedName = GetPropertyName(propertyName);
                    // The boxed value must be an int; any other boxed type makes the cast throw
                    // InvalidCastException.
                    localizedValue = GetAnalogAttenuationString((int)propertyValue);
                    break;
                case "Peakwidth":
                    localizedName = GetPropertyName(propertyName);
                    localizedValue = GetPeakwidthString((int)propertyValue);
                    break;
                case "Slitwidth":
                    // Each of the five SlitWidthEnum members shown maps to its own resource text
                    // inside the shared unit format. Any other value matches no case and assigns
                    // nothing here.
                    switch ((int)propertyValue)
                    {
                        case (int)SlitWidthEnum.Slit1:
                            localizedValue = String.Format(DadMethodResources.String_SlidthWith_Unit, DadMethodResources.String_Slit1);
                            break;
                        case (int)SlitWidthEnum.Slit2:
                            localizedValue = String.Format(DadMethodResources.String_SlidthWith_Unit, DadMethodResources.String_Slit2);
                            break;
                        case (int)SlitWidthEnum.Slit4:
                            localizedValue = String.Format(DadMethodResources.String_SlidthWith_Unit, DadMethodResources.String_Slit4);
                            break;
                        case (int)SlitWidthEnum.Slit8:
                            localizedValue = String.Format(DadMethodResources.String_SlidthWith_Unit, DadMethodResources.String_Slit8);
                            break;
                        case (int)SlitWidthEnum.Slit16:
                            localizedValue = String.Format(DadMethodResources.String_SlidthWith_Unit, DadMethodResources.String_Slit16);
                            break;
                    }
                    localizedName = GetPropertyName(propertyName);
                    break;
                case "StopTime_StopTimeMode":
                    // Unboxing succeeds only when the value is exactly this enum type.
                    LCBaseBO.StopTimeModeEnum stopTimeEnum = (LCBaseBO.StopTimeModeEnum)propertyValue;
                    // The StopTime_AsCE text is used here only when the device reports IsCEDad.
                    // Every other mode or device falls through to the base mapper.
                    if (m_config.DeviceCapability.SupportedDadCapabilities.IsCEDad &&
                        stopTimeEnum == LCBaseBO.StopTimeModeEnum.StopTime_AsCE)
                    {
                        localizedName = GetPropertyName(propertyName);
                        localizedValue = DadMethodResources.Enum_StopTimeModeEnum_StopTime_AsCE;
                        break;
                    }
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    break;
                default:
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    break;
            }
        }

        private string GetPeakwidthString(int value)
        {
            string localizedValue;
            // The device's PeakwidthRange selects the table. Item0_to_7 accepts 0 to 7, Item1_to_7
            // accepts -1 to 7, Item2_to_7 accepts -2 to 7 and Item3_to_7 accepts -3 to 7. Any
            // other value, or an unlisted range, throws.
            switch (m_config.DeviceCapability.SupportedDadCapabilities.PeakwidthRange)
            {
                case PeakwidthRangeEnum.Item0_to_7:
                    switch (value)
                    {
                        // In this table, value 0 maps to a different resource than in the tables
                        // that allow negative values.
                        case 0: localizedValue = DadMethodResources.String_Peakwidth0_1_2a; break;
                        case 1: localizedValue = DadMethodResources.String_Peakwidth0_2; break;
                        case 2: localizedValue = DadMethodResources.String_Peakwidth0_5; break;
                        case 3: localizedValue = DadMethodResources.String_Peakwidth1_0; break;
                        case 4: localizedValue = DadMethodResources.String_Peakwidth2_0; break;
                        case 5: localizedValue = DadMethodResources.String_Peakwidth4_0; break;
                        case 6: localizedValue = DadMethodResources.String_Peakwidth8_0; break;
                        case 7: localizedValue = DadMethodResources.String_Peakwidth16_0; break;
                        default: throw new Exception(string.Format("No enum mapping for PeakwidthRangeEnum.Item0_to_7 value: {0}", value));
                    }
                    break;
                case PeakwidthRangeEnum.Item1_to_7:
                    switch (value)
                    {
                        // Negative values extend the table below 0. Values 1 to 7 map to the same
                        // resources in all four tables.
                        case -1: localizedValue = DadMethodResources.String_Peakwidth0_06a; break;
                        case 0: localizedValue = DadMethodResources.String_Peakwidth0_1_2b; break;
                        case 1: localizedValue = DadMethodResources.String_Peakwidth0_2; break;
                        case 2: localizedValue = DadMethodResources.String_Peakwidth0_5; break;
                        case 3: localizedValue = DadMethodResources.String_Peakwidth1_0; break;
                        case 4: localizedValue = DadMethodResources.String_Peakwidth2_0; break;
                        case 5: localizedValue = DadMethodResources.String_Peakwidth4_0; break;
                        case 6: localizedValue = DadMethodResources.String_Peakwidth8_0; break;
                        case 7: localizedValue = DadMethodResources.String_Peakwidth16_0; break;
                        default: throw new Exception(string.Format("No enum mapping for PeakwidthRangeEnum.Item0_to_7 value: {0}", value));
                    }
                    break;
                case PeakwidthRangeEnum.Item2_to_7:
                    switch (value)
                    {
                        // Here -1 uses a different resource than in Item1_to_7; Item3_to_7 below
                        // shares this one.
                        case -2: localizedValue = DadMethodResources.String_Peakwidth0_03a; break;
                        case -1: localizedValue = DadMethodResources.String_Peakwidth0_06b; break;
                        case 0: localizedValue = DadMethodResources.String_Peakwidth0_1_2b; break;
                        case 1: localizedValue = DadMethodResources.String_Peakwidth0_2; break;
                        case 2: localizedValue = DadMethodResources.String_Peakwidth0_5; break;
                        case 3: localizedValue = DadMethodResources.String_Peakwidth1_0; break;
                        case 4: localizedValue = DadMethodResources.String_Peakwidth2_0; break;
                        case 5: localizedValue = DadMethodResources.String_Peakwidth4_0; break;
                        case 6: localizedValue = DadMethodResources.String_Peakwidth8_0; break;
                        case 7: localizedValue = DadMethodResources.String_Peakwidth16_0; break;
                        default: throw new Exception(string.Format("No enum mapping for PeakwidthRangeEnum.Item2_to_7 value: {0}", value));
                    }
                    break;
                case PeakwidthRangeEnum.Item3_to_7:
                    switch (value)
                    {
                        // Here -2 uses a different resource than in Item2_to_7.
                        case -3: localizedValue = DadMethodResources.String_Peakwidth0_016; break;
                        case -2: localizedValue = DadMethodResources.String_Peakwidth0_03b; break;
                        case -1: localizedValue = DadMethodResources.String_Peakwidth0_06b; break;
                        case 0: localizedValue = DadMethodResources.String_Peakwidth0_1_2b; break;
                        case 1: localizedValue = DadMethodResources.String_Peakwidth0_2; break;
                        case 2: localizedValue = DadMethodResources.String_Peakwidth0_5; break;
                        case 3: localizedValue = DadMethodResources.String_Peakwidth1_0; break;
                        case 4: localizedValue = DadMethodResources.String_Peakwidth2_0; break;
                        case 5: localizedValue = DadMethodResources.String_Peakwidth4_0; break;
                        case 6: localizedValue = DadMethodResources.String_Peakwidth8_0; break;
                        case 7: localizedValue = DadMethodResources.String_Peakwidth16_0; break;
                        default: throw new Exception(string.Format("No enum mapping for PeakwidthRangeEnum.Item2_to_7 value: {0}", value));
                    }
                    break;
                default: throw new Exception(string.Format("No enum mapping for PeakwidthRange value: {0}",
                    m_config.DeviceCapability.SupportedDadCapabilities.PeakwidthRange));
            }
            // Every period in the chosen text is replaced by the current culture's decimal
            // separator, for example a comma in cultures that write decimals with commas.
            localizedValue = localizedValue.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            return localizedValue;
        }
    }
}
