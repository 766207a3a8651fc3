/*
 * Specializes LCTimetable for VWD methods. It takes its function mappings from VwdMethod for the
 * root's configuration and re-exposes the root and the limit and default tables typed as VWD
 * classes. It also builds the four VWD-specific entry types: ChangeBalance,
 * ChangePeakwidthSmallestPeak, ChangeScan and ChangeSignal. A matching override maps each
 * serializer class to its business class, and any other type is handed to the base class.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverBaseBO.MethodPart;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
  public sealed class VwdTimetable : LCTimetable
  {
    /// <summary>
    /// Used for creation of nonexisting child class instance (e.g. default row creation)
    /// </summary>
    internal VwdTimetable(VwdMethod root, DataType type)
      : base(root, type)
    {
    }

    /// <summary>
    /// Links this table to its lower and upper limit tables, full default and default data, all
    /// passed unchanged to the base.
    /// </summary>
    internal VwdTimetable(VwdMethod root, VwdTimetable lower, VwdTimetable upper, VwdTimetable fullDefault, VwdTimetable defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    }

    public override List<TimetableFunctionMapping> GetFunctionMappings()
    {
      // The mappings depend on Root.Configuration, so the root must be set and configured before
      // this is called.
      return VwdMethod.GetFunctionMappings(Root.Configuration);
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new VwdMethod Root
    {
      // Each of these typed properties casts the base value, so it throws InvalidCastException if
      // the base holds a non-VWD object; a null base value stays null.
      get { return (VwdMethod)base.Root; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new VwdTimetable LowerLimit
    {
      get { return (VwdTimetable)base.LowerLimit; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new VwdTimetable UpperLimit
    {
      get { return (VwdTimetable)base.UpperLimit; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new VwdTimetable FullDefault
    {
      get { return (VwdTimetable)base.FullDefault; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public new VwdTimetable Default
    {
      get { return (VwdTimetable)base.Default; }
    }

    /// <summary>
    /// Creates an entry without limit or default links for one of the four VWD types; root must be
    /// a VwdMethod or the cast throws.
    /// </summary>
    protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, DataType type) 
    {
      if (t == typeof(ChangeBalance))
      {
        return new ChangeBalance((VwdMethod)root, type);
      }
      if (t == typeof(ChangePeakwidthSmallestPeak))
      {
        return new ChangePeakwidthSmallestPeak((VwdMethod)root, type);
      }
      if (t == typeof(ChangeScan))
      {
        return new ChangeScan((VwdMethod)root, type);
      }
      if (t == typeof(ChangeSignal))
      {
        return new ChangeSignal((VwdMethod)root, type);
      }
      return base.OnCreateTimeTableEntry(t, root, type);
    }

    /// <summary>
    /// The limit and default entries must have the same type as t for the casts to succeed; null
    /// arguments pass through as null.
    /// </summary>
    protected override TimeTableEntryBaseType OnCreateTimeTableEntry(Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
    {
      if (t == typeof(ChangeBalance))
      {
        return new ChangeBalance((VwdMethod)root, (ChangeBalance)lower, (ChangeBalance)upper, (ChangeBalance)fullDefault, (ChangeBalance)defaultData);
      }
      if (t == typeof(ChangePeakwidthSmallestPeak))
      {
        return new ChangePeakwidthSmallestPeak((VwdMethod)root, (ChangePeakwidthSmallestPeak)lower, (ChangePeakwidthSmallestPeak)upper, (ChangePeakwidthSmallestPeak)fullDefault, (ChangePeakwidthSmallestPeak)defaultData);
      }
      if (t == typeof(ChangeScan))
      {
        return new ChangeScan((VwdMethod)root, (ChangeScan)lower, (ChangeScan)upper, (ChangeScan)fullDefault, (ChangeScan)defaultData);
      }
      if (t == typeof(ChangeSignal))
      {
        return new ChangeSignal((VwdMethod)root, (ChangeSignal)lower, (ChangeSignal)upper, (ChangeSignal)fullDefault, (ChangeSignal)defaultData);
      }
      return base.OnCreateTimeTableEntry(t, root, lower, upper, fullDefault, defaultData);
    }


    /// <summary>
    /// Maps a serializer class to the business class of the same name, for example
    /// Serializer.ChangeScan to ChangeScan.
    /// </summary>
    protected override Type OnGetTimeTableEntryTypeFromSerializer(Type t)
    {
      if (t == typeof(Serializer.ChangeBalance))
      {
        return typeof (ChangeBalance);
      }
      if (t == typeof(Serializer.ChangePeakwidthSmallestPeak))
      {
        return typeof(ChangePeakwidthSmallestPeak);
      }
      if (t == typeof(Serializer.ChangeScan))
      {
        return typeof (ChangeScan);
      }
      if (t == typeof(Serializer.ChangeSignal))
      {
        return typeof(ChangeSignal);
      }
      return base.OnGetTimeTableEntryTypeFromSerializer(t);
    }
  }
}
