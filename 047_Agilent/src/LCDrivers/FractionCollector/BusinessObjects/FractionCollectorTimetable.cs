/*
 * Extends the generic LC timetable so that two fraction-collector entry kinds, ChangeTriggerMode
 * and ChangeContactControlAdjustment, are built as their own classes. Each override checks the
 * requested type against these two, constructs the matching class, and hands every other type to
 * the base class. The serializer override maps the serializer's classes for the same two entries
 * to their business-object classes. The hidden properties below return the base values cast to
 * fraction-collector types.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
#pragma warning disable 1591

  public sealed class FractionCollectorTimetable : LCTimetable
  {
        /// <summary>
        /// Builds a plain timetable of the given data type, with no limit or default timetables
        /// attached.
        /// </summary>
        internal FractionCollectorTimetable(FractionCollectorMethod root, DataType type) : base(root, type) { }
        /// <summary>
        /// Builds a timetable that carries its lower and upper limit timetables plus its
        /// full-default and default timetables, all passed on unchanged to the base class.
        /// </summary>
        internal FractionCollectorTimetable(FractionCollectorMethod root, FractionCollectorTimetable lower, FractionCollectorTimetable upper,
                         FractionCollectorTimetable fullDefault, FractionCollectorTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }

    public override System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping> GetFunctionMappings()
    {
      // The double cast through object throws InvalidCastException unless the root's configuration
      // really is a FractionCollectorConfig.
      return FractionCollectorMethod.GetFunctionEnumStringList((FractionCollectorConfig)(object)Root.Configuration);
    }

    /// <summary>
    /// Only the two fraction-collector entry types are created here; the root is cast to
    /// FractionCollectorMethod, so a root of another type throws.
    /// </summary>
    protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, MethodPart.DataType type)
    {
      if (t == typeof(ChangeTriggerMode))
        return new ChangeTriggerMode((FractionCollectorMethod)root, type);
      if(t == typeof(ChangeContactControlAdjustment))
        return new ChangeContactControlAdjustment((FractionCollectorMethod)root, type);
      // Types that match neither check, such as the shared LC entries, are left to the base class
      // to create.
      return base.OnCreateTimeTableEntry(t, root, type);
    }

    /// <summary>
    /// Each limit and default argument is cast to the requested entry type; a null argument stays
    /// null, but an entry of another class throws InvalidCastException.
    /// </summary>
    protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root,
      TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
    {
      if (t == typeof(ChangeTriggerMode))
        return new ChangeTriggerMode((FractionCollectorMethod)root, (ChangeTriggerMode)lower, (ChangeTriggerMode)upper,
          (ChangeTriggerMode)fullDefault, (ChangeTriggerMode)defaultData);
      if (t == typeof(ChangeContactControlAdjustment))
        return new ChangeContactControlAdjustment((FractionCollectorMethod)root, (ChangeContactControlAdjustment)lower,
          (ChangeContactControlAdjustment)upper, (ChangeContactControlAdjustment)fullDefault, (ChangeContactControlAdjustment)defaultData);
      return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
    }

    /// <summary>
    /// Maps a serializer class to the business-object class with the same name; the two are
    /// distinct types in separate namespaces.
    /// </summary>
    protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
    {
      if (t == typeof(Serializer.ChangeTriggerMode))
        return typeof(ChangeTriggerMode);
      if (t == typeof(Serializer.ChangeContactControlAdjustment))
        return typeof(ChangeContactControlAdjustment);
      // Serializer types not handled here are resolved by the base class.
      return base.OnGetTimeTableEntryTypeFromSerializer(t);
    }

    /// <summary>
    /// The method this timetable belongs to
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new FractionCollectorMethod Root { get { return (FractionCollectorMethod)(object)base.Root; } }

    /// <summary>
    /// The lower limit of this timetable
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new FractionCollectorTimetable LowerLimit { get { return (FractionCollectorTimetable)(object)base.LowerLimit; } }

    /// <summary>
    /// The upper limit of this timetable
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new FractionCollectorTimetable UpperLimit { get { return (FractionCollectorTimetable)(object)base.UpperLimit; } }

    /// <summary>
    /// The full default of this timetable
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new FractionCollectorTimetable FullDefault { get { return (FractionCollectorTimetable)(object)base.FullDefault; } }

    /// <summary>
    /// The default of this timetable
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new FractionCollectorTimetable Default { get { return (FractionCollectorTimetable)(object)base.Default; } }  
  }
}
