/*
 * Timetable entry that changes flow, holding it both as Flow and as Flow_DisplayValue, both
 * settable, with read-only unit, format and input-mask strings.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public partial interface ITTChangeFlow : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
    {
        double Flow
        {
            get;
            set;
        }

        double Flow_DisplayValue
        {
            get;
            set;
        }

        string Flow_Unit
        {
            get;
        }

        string Flow_FormatString
        {
            get;
        }

        string Flow_InputMask
        {
            get;
        }
    }
}

#pragma warning restore 1591
