/*
 * Declares the pump kinds together with internal enumerations naming timetable error kinds,
 * timetable row columns and quick-mix solvent positions.
 */
namespace Agilent.LCDrivers.RapidControl.Pump
{
    public enum PumpTypeEnum
    {
        IsoPump, BinPump, QuadPump
    }

    internal enum ErrorType
    {
        RowEmpty, TimeMissing, TimeRange, TimeUsedTwice, TimeTableEntryLimit, ValidationError
    }

    internal enum PumpTimeTableRowProperty
    {
        Time, PercentB, PercentC, PercentD, CurveType, QuickMixSolvent, Flow, HighPressureLimit,
        ContactA, ContactB, ContactC, ContactD
    }

    internal enum QuickMixSolventEnum
    {
        /// <summary>
        /// Explicit values number the four solvent slots from zero.
        /// </summary>
        First = 0, Second = 1, Third = 2, Fourth = 3
    }
}
