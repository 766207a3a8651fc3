/*
 * Turns detector method property values into localized name and value strings. GetPropertyStrings
 * first formats signal specifications as a whole, then handles attenuation, peak width, slit width
 * and stop-time mode itself, and passes every other property to the base mapper. Peak width and
 * stop-time texts depend on the device capabilities in the configuration given at construction.
 * The static attenuation formatter needs no instance and can be called on its own.
 */
using A = Agilent.DriverBase.DriverBaseBO;
using System.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
  using System;

  public class DadMethodResourceMapper : A.ResourceMapper
  {
    /// <summary>
    /// Configuration whose device capabilities select the peak width table and decide whether the
    /// CE-specific stop-time text applies.
    /// </summary>
    private readonly DadConfig m_config;
    
    public DadMethodResourceMapper(ResourceManager resourceManager, DadConfig config)
			: base(resourceManager)
		{
      m_config = config;
		}

    /// <summary>
    /// Maps the attenuation setting to 1000 × 2^(value − 10), shown with at most two decimals in
    /// the current culture. For example, 10 gives 1000, 12 gives 4000, and 0 gives 0.9765625, which
    /// is shown as 0.98 with the culture's separator.
    /// </summary>
    public static string GetAnalogAttenuationString(int attenuationValue)
    {
      double value = 1000.0 * Math.Pow(2, attenuationValue - 10);
      return value.ToString("0.##");
    }

    public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
    {
      // Starts empty so the out value is set on every path, including a slit width outside 0 to 4,
      // which matches no case and stays empty.
      localizedValue = "";
      
      // A signal specification is matched by value type before the name switch, so any property
      // holding one yields a single entry combining ID, use flags, wavelengths, bandwidths and
      // their units.
      if (propertyValue is SignalSpecType)
      {
        var signal = propertyValue as SignalSpecType;
        localizedName = Resources.DadMethodResources.String_SignalEntry;
        localizedValue = string.Format(
          Resources.DadMethodResources.AuditTrail_Signal,
          GetEnumValue(signal.ID), GetBooleanValue(signal.UseSignal), signal.Wavelength, signal.Bandwidth,
          GetBooleanValue(signal.UseReference), signal.RefWavelength, signal.RefBandwidth,
          signal.Wavelength_Unit, signal.Bandwidth_Unit, 
          signal.RefWavelength_Unit, signal.RefBandwidth_Unit);
        return;
      }

      // Property names are matched exactly and case-sensitively; any name not listed falls to the
      // default branch and the base mapper.
      switch (propertyName)
      {
        case "AnalogOutput1_AnalogAtt":
        case "AnalogOutput2_AnalogAtt":
          localizedName = GetPropertyName(propertyName);
          // Both analog outputs share the same attenuation formatting; the value is unboxed
          // straight to int, so it must be a boxed int.
          localizedValue = GetAnalogAttenuationString((int)(propertyValue));
          break;
        case "Peakwidth":
          localizedName = GetPropertyName(propertyName);
          localizedValue = GetPeakwidthString((int)(propertyValue));
          break;
        case "Slitwidth":
          // Settings 0 to 4 pick the slit texts named 1, 2, 4, 8 and 16, each inserted into the
          // unit format string.
          switch((int)(propertyValue))
          {
            case 0:   localizedValue = string.Format(Resources.DadMethodResources.String_SlidthWith_Unit, Resources.DadMethodResources.String_Slit1); break;
            case 1:   localizedValue = string.Format(Resources.DadMethodResources.String_SlidthWith_Unit, Resources.DadMethodResources.String_Slit2); break;
            case 2:   localizedValue = string.Format(Resources.DadMethodResources.String_SlidthWith_Unit, Resources.DadMethodResources.String_Slit4); break;
            case 3:   localizedValue = string.Format(Resources.DadMethodResources.String_SlidthWith_Unit, Resources.DadMethodResources.String_Slit8); break;
            case 4:   localizedValue = string.Format(Resources.DadMethodResources.String_SlidthWith_Unit, Resources.DadMethodResources.String_Slit16); break;
          }
          localizedName = GetPropertyName(propertyName);
          break;
        case "StopTime_StopTimeMode":
          Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum stopTimeMode = (Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum)propertyValue;
          // Only a CE detector with mode StopTime gets its own wording; any other mode, or any
          // non-CE detector, uses the base mapper's text.
          if (m_config.DeviceCapability.SupportedDadCapabilities.IsCEDad &&
                stopTimeMode == Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime)
          {
            localizedName = GetPropertyName(propertyName);
            localizedValue = Resources.DadMethodResources.Enum_StopTimeModeEnum_StopTime_AsCE;
          }
          else
            base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out  localizedValue);
          break;
        default:
          base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out  localizedValue);
          break;
      }
    }

    /// <summary>
    /// Picks the peak width text from the table that matches the device's peak width range. It
    /// throws for a value outside that table or for a range with no table. Entries 1 to 7 map to
    /// the same texts in every table, while entry 0 and the negative entries vary by range. For
    /// example, value -2 is accepted by the Item2_to_7 and Item3_to_7 tables but throws in the
    /// other two, and -3 is accepted only by Item3_to_7.
    /// </summary>
    private string GetPeakwidthString(int value)
    {
      string returnValue;
      // The range is read from the configuration on every call, so a capability change takes
      // effect on the next call.
      switch (m_config.DeviceCapability.SupportedDadCapabilities.PeakwidthRange)
      {
        case PeakwidthRangeEnum.Item0_to_7:
          switch (value)
          {
            case  0: returnValue = Resources.DadMethodResources.String_Peakwidth0_1_2a;  break;
            case  1: returnValue = Resources.DadMethodResources.String_Peakwidth0_2;     break;
            case  2: returnValue = Resources.DadMethodResources.String_Peakwidth0_5;     break;
            case  3: returnValue = Resources.DadMethodResources.String_Peakwidth1_0;     break;
            case  4: returnValue = Resources.DadMethodResources.String_Peakwidth2_0;     break;
            case  5: returnValue = Resources.DadMethodResources.String_Peakwidth4_0;     break;
            case  6: returnValue = Resources.DadMethodResources.String_Peakwidth8_0;     break;
            case  7: returnValue = Resources.DadMethodResources.String_Peakwidth16_0;    break;
            default: throw new Exception(string.Format("No enum mapping for {0} value: {1}", 
                                          "PeakwidthRangeEnum.Item0_to_7", value));
          }
          break;
        case PeakwidthRangeEnum.Item1_to_7:
          switch (value)
          {
            case -1: returnValue = Resources.DadMethodResources.String_Peakwidth0_06a;   break;
            case  0: returnValue = Resources.DadMethodResources.String_Peakwidth0_1_2b;  break;
            case  1: returnValue = Resources.DadMethodResources.String_Peakwidth0_2;     break;
            case  2: returnValue = Resources.DadMethodResources.String_Peakwidth0_5;     break;
            case  3: returnValue = Resources.DadMethodResources.String_Peakwidth1_0;     break;
            case  4: returnValue = Resources.DadMethodResources.String_Peakwidth2_0;     break;
            case  5: returnValue = Resources.DadMethodResources.String_Peakwidth4_0;     break;
            case  6: returnValue = Resources.DadMethodResources.String_Peakwidth8_0;     break;
            case  7: returnValue = Resources.DadMethodResources.String_Peakwidth16_0;    break;
            default: throw new Exception(string.Format("No enum mapping for {0} value: {1}", 
                                          "PeakwidthRangeEnum.Item0_to_7", value));
          }
          break;
        case PeakwidthRangeEnum.Item2_to_7:
          switch (value)
          {
            case -2: returnValue = Resources.DadMethodResources.String_Peakwidth0_03a;   break;
            case -1: returnValue = Resources.DadMethodResources.String_Peakwidth0_06b;   break;
            case  0: returnValue = Resources.DadMethodResources.String_Peakwidth0_1_2b;  break;
            case  1: returnValue = Resources.DadMethodResources.String_Peakwidth0_2;     break;
            case  2: returnValue = Resources.DadMethodResources.String_Peakwidth0_5;     break;
            case  3: returnValue = Resources.DadMethodResources.String_Peakwidth1_0;     break;
            case  4: returnValue = Resources.DadMethodResources.String_Peakwidth2_0;     break;
            case  5: returnValue = Resources.DadMethodResources.String_Peakwidth4_0;     break;
            case  6: returnValue = Resources.DadMethodResources.String_Peakwidth8_0;     break;
            case  7: returnValue = Resources.DadMethodResources.String_Peakwidth16_0;    break;
            default: throw new Exception(string.Format("No enum mapping for {0} value: {1}", 
                                          "PeakwidthRangeEnum.Item2_to_7", value));
          }
          break;
        case PeakwidthRangeEnum.Item3_to_7:
          switch (value)
          {
            case -3: returnValue = Resources.DadMethodResources.String_Peakwidth0_016;   break;
            case -2: returnValue = Resources.DadMethodResources.String_Peakwidth0_03b;   break;
            case -1: returnValue = Resources.DadMethodResources.String_Peakwidth0_06b;   break;
            case  0: returnValue = Resources.DadMethodResources.String_Peakwidth0_1_2b;  break;
            case  1: returnValue = Resources.DadMethodResources.String_Peakwidth0_2;     break;
            case  2: returnValue = Resources.DadMethodResources.String_Peakwidth0_5;     break;
            case  3: returnValue = Resources.DadMethodResources.String_Peakwidth1_0;     break;
            case  4: returnValue = Resources.DadMethodResources.String_Peakwidth2_0;     break;
            case  5: returnValue = Resources.DadMethodResources.String_Peakwidth4_0;     break;
            case  6: returnValue = Resources.DadMethodResources.String_Peakwidth8_0;     break;
            case  7: returnValue = Resources.DadMethodResources.String_Peakwidth16_0;    break;
            default: throw new Exception(string.Format("No enum mapping for {0} value: {1}", 
                                          "PeakwidthRangeEnum.Item2_to_7", value));
          }
          break;
          default:
            throw new Exception(string.Format("No enum mapping for {0} value: {1}",
                                          "PeakwidthRange", m_config.DeviceCapability.SupportedDadCapabilities.PeakwidthRange));
      }

      // Any period in the chosen resource text is replaced by the current culture's decimal
      // separator, so a culture using a comma shows a comma.
      returnValue = returnValue.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
      return returnValue;
    }
  }
}
