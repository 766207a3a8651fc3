/*
 * One timed timetable row. Time_Unit, Time_FormatString and Time_InputMask are companions of the
 * Time property, named with the UnitConst suffixes.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  /// mutability: SkipAll
  public interface ITimetableEntry : IMethodPart
  {
    new ITimetableEntry Default { get; }
    new ITimetableEntry LowerLimit { get; }
    new ITimetableEntry UpperLimit { get; }

    double Time { get; set; }
    string ObjectID { get; set; }

    string Time_Unit { get; }
    string Time_FormatString { get; }
    string Time_InputMask { get; }

    string Function { get; }
    string Parameter { get; }
  }
}
