/*
 * Timetable entry that changes the high pressure limit, held both as a value and as a display
 * value, both settable, with read-only unit, format and input-mask strings.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
   public partial interface ITTChangePressure : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
   {
      double HighPressureLimit
      {
         get;
         set;
      }

      string HighPressureLimit_Unit
      {
         get;
      }

      string HighPressureLimit_FormatString
      {
         get;
      }

      string HighPressureLimit_InputMask
      {
         get;
      }

      double HighPressureLimit_DisplayValue
      {
         get;
         set;
      }
   }
}

#pragma warning restore 1591
