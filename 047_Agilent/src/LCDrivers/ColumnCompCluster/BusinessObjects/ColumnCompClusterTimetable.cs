/*
 * Specializes the generic LC timetable for the column compartment cluster method. Typed properties
 * recast the base's root, limit and default timetables to this cluster's own types. Function
 * mappings come from the column compartment helper, using the root method's configuration.
 * Creation hooks build ChangeTemperature entries themselves and pass every other entry type to the
 * base. Serialized ChangeTemperature types are translated to the business-object type.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
  using System;
  using System.Collections.Generic;

  using Agilent.DriverBase.BaseTypes;
  using Agilent.DriverBase.BaseTypes.Method;
  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.DriverBase.DriverBaseBO.MethodPart;
  using Agilent.DriverBase.SharedObjects;
  using Agilent.LCDrivers.LCBaseBO;

  public sealed class ColumnCompClusterTimetable : LCTimetable
  {
    internal ColumnCompClusterTimetable(ColumnCompClusterMethod root, DataType type)
      : base(root, type)
    {
    }

    /// <summary>
    /// The limit and default siblings are all typed as this class, so the casting properties below
    /// hold only as long as the base returns the objects passed here.
    /// </summary>
    internal ColumnCompClusterTimetable(ColumnCompClusterMethod root, ColumnCompClusterTimetable lower, ColumnCompClusterTimetable upper, ColumnCompClusterTimetable fullDefault, ColumnCompClusterTimetable defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    }

    [NoLimitCheck(true), IncludeIntoReport(false)]
    public new ColumnCompClusterMethod Root
    {
      get
      {
        return (ColumnCompClusterMethod)base.Root;
      }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    public new ColumnCompClusterTimetable LowerLimit
    {
      get
      {
        return (ColumnCompClusterTimetable)base.LowerLimit;
      }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    public new ColumnCompClusterTimetable UpperLimit
    {
      get
      {
        return (ColumnCompClusterTimetable)base.UpperLimit;
      }
    }

    [NoLimitCheck(true), IncludeIntoReport(false)]
    public new ColumnCompClusterTimetable FullDefault
    {
      get
      {
        return (ColumnCompClusterTimetable)base.FullDefault;
      }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    public new ColumnCompClusterTimetable Default
    {
      get
      {
        return (ColumnCompClusterTimetable)base.Default;
      }
    }

    public override List<TimetableFunctionMapping> GetFunctionMappings()
    {
      // Builds the list through ColumnCompMethod's static helper, passing both Root's
      // Configuration and Root itself.
      return ColumnCompMethod.GetFunctionEnumStringList(Root.Configuration, Root);
    }

    protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, DataType type)
    {
      // The comparison is an exact type match, so a subclass of ChangeTemperature is not caught
      // here and goes to the base.
      if (t == typeof(ChangeTemperature))
      {
        return new ChangeTemperature(((ColumnCompClusterMethod)(root)), type);
      }

      return base.OnCreateTimeTableEntry(t, root, type);
    }

    protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
    {
      if (t == typeof(ChangeTemperature))
      {
        // Each sibling entry is cast to ChangeTemperature; a null sibling passes the cast
        // unchanged, but an entry of another type throws.
        return new ChangeTemperature(((ColumnCompClusterMethod)(root)), ((ChangeTemperature)(lower)), ((ChangeTemperature)(upper)), ((ChangeTemperature)(fullDefault)), ((ChangeTemperature)(defaultData)));
      }

      return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
    }

    protected override System.Type OnGetTimeTableEntryTypeFromSerializer(System.Type t)
    {
      // Maps the serializer's ChangeTemperature type to the business-object ChangeTemperature;
      // other serializer types are resolved by the base.
      if (t == typeof(Serializer.ChangeTemperature))
      {
        return typeof(ChangeTemperature);
      }

      return base.OnGetTimeTableEntryTypeFromSerializer(t);
    }
  }
}
