/*
 * Status part for the purge valve, with purge state, purge time state and a settable time, plus
 * format, input mask and unit strings for that time.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
   public interface IPrepPurgeValveStatus : IStatusPart, IBusinessObjectWithDefault, IBusinessObjectWithUnits
    {
        PrepPurgeValveStatusEnum PurgeStatus { get; set; }
        PrepPurgeTimeStatusEnum PurgeTimeStatus { get; set; }

        double Time { get; set; }

        string Time_FormatString { get; }

        string Time_InputMask { get; }

        string Time_Unit { get; }
    }

}
