/*
 * The timetable part of a method: a read-only bindable list of entries, with typed Default and
 * limit views.
 */
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
  /// mutability: SkipAll
  public interface ITimetable : IMethodPart
  {
    new ITimetable Default { get; }
    new ITimetable LowerLimit { get; }
    new ITimetable UpperLimit { get; }
    IReadOnlyBindingList<ITimetableEntry> TimetableEntries { get; }
  }
}
