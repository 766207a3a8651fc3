/*
 * Defines four timetable entry kinds, each setting one detector value: temperature, gain, offset
 * or noise filter. Each numeric kind mirrors the method's value together with get-only format,
 * mask and unit strings. NoiseFilter binds to the BusinessObjects enum, whose OFF, HZ and percent
 * names alias its twelve base values 0 to 11.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
  public interface ITTChangeTemperature:ITimetableEntry
  {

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
  }

  public interface ITTChangeGain:ITimetableEntry
  {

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
  }

  public interface ITTChangeOffset:ITimetableEntry
  {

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
  }

  public interface ITTChangeNoiseFilter:ITimetableEntry
  {

      NoiseFilterEnumType NoiseFilter
      {
         get;
         set;
      }
  }
}
