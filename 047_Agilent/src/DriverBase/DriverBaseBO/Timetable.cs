/*
 * Timetable contracts: a root holding a list of entries and a changed flag, and entries with time,
 * column index and source, all of them config-dependent parts.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface ITimetable : ITimetablePart
    {
        IList<ITimetableEntry> Entries { get; }

        bool EntriesOrSignalChanged { get; }
    }

    public interface ITimetablePart: IConfigDependentBusinessObject
    {
        new ITimetable Root { get; }
    }

    public interface ITimetableEntry : ITimetablePart
    {
        double Time { get; set; }

        int ColumnIndex { get; set; }

        string Source { get; set; }
    }
}
