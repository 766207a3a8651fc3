/*
 * Describes a detector method. Gain, offset and temperature are numbers, each paired with get-only
 * format string, input mask and unit. Noise filter, sample time and autozero behaviour are enum
 * choices. Four get-only parts hold post time, stop time and the pressure and temperature
 * not-ready settings. Enum members bind to the BusinessObjects enums, which outrank the Serializer
 * enums brought in by the using directive.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
  public interface IElsdMethod:IMethod
  {

      /// <summary>
      /// Underlying values are Free 0, Autozero 1 and Append 2. The alias
      /// AutozeroAfterGainChange_Enable equals Append (2), not Autozero.
      /// </summary>
      AutozeroAfterGainChangeEnumType AutozeroAfterGainChange
      {
         get;
         set;
      }

      bool AutozeroBeforeRun
      {
         get;
         set;
      }

      double Gain
      {
         get;
         set;
      }

      string Gain_FormatString
      {
         get;
      }

      string Gain_InputMask
      {
         get;
      }

      string Gain_Unit
      {
         get;
      }

      NoiseFilterEnumType NoiseFilter
      {
         get;
         set;
      }

      double Offset
      {
         get;
         set;
      }

      string Offset_FormatString
      {
         get;
      }

      string Offset_InputMask
      {
         get;
      }

      string Offset_Unit
      {
         get;
      }
      /// <summary>
      /// The part is get-only, so a caller changes its members; the part object itself cannot be
      /// replaced through this interface.
      /// </summary>
      IPostTimeParams Posttime
      {
         get;
      }

      IPressureNotReady PressureNotReady
      {
         get;
      }

      /// <summary>
      /// Values run 0 to 15 in declaration order, with S, SampleTime_ and sampletimeenumtype
      /// aliases. For example, sampletimeenumtype13 and SampleTime_25ms both equal
      /// Item25_ms_1_40_Hz, value 13.
      /// </summary>
      SampleTimeEnumType SampleTime
      {
         get;
         set;
      }

      IStopTimeParams Stoptime
      {
         get;
      }

      double Temperature
      {
         get;
         set;
      }

      string Temperature_FormatString
      {
         get;
      }

      string Temperature_InputMask
      {
         get;
      }

      string Temperature_Unit
      {
         get;
      }

      ITemperatureNotReady TemperatureNotReady
      {
         get;
      }
   }
}
