/*
 * Holds a device timetable as a binding list of entries. The list is exposed as a mutable
 * BindingList and, through ITimetable, as a read-only view over the same entries. Entries are
 * built only through CreateTimeTableEntry, and that includes entries created during
 * deserialization and during copying from another timetable. When ContainsInfrastructureData is
 * false, CreateTimeTableEntry first finds or builds matching entries in the lower-limit,
 * upper-limit and full-default timetables and hands them to the derived class's factory overload.
 * Derived classes supply the type mapping and factory hooks, because the base versions throw
 * ArgumentException.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.SharedObjects;
#region ---AgilentUsing---
using Agilent.DriverBase.DriverLibrary;
#endregion

namespace Agilent.DriverBase.DriverBaseBO
{
  #region ---CodeComment---
  /// <summary>
  /// Base type that must be derived from to model a time table for a device.
  /// </summary>
  #endregion
  public abstract class MethodBaseTypeTimetable : MethodPart, ITimetable
  {
    /// <summary>
    /// Abstract, so each concrete timetable supplies its own list; nothing in this class reads it.
    /// </summary>
    public abstract List<TimetableFunctionMapping> GetFunctionMappings();

    //-----------------------------------------------------------------
    #region ---Variables and declarations---
    private readonly Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<TimeTableEntryBaseType, ITimetableEntry> m_timetableEntry = new BindingListWithReadOnlyInterface<TimeTableEntryBaseType, ITimetableEntry>();
    #endregion
  
    //-----------------------------------------------------------------
    #region ---Constructors---
    #region ---CodeComment---
    ///<summary>
    ///C'tor
    ///</summary>
    #endregion
    protected MethodBaseTypeTimetable(MethodBaseType root, DataType type)
      : base(root, type)
    {
       // Both constructors register the same entry list with the base, so the list is registered
       // whichever construction path is used.
       RegisterNestedObjectList(m_timetableEntry);
    }
    protected MethodBaseTypeTimetable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
      RegisterNestedObjectList(m_timetableEntry);
    }
    #endregion

    //-----------------------------------------------------------------
    #region ---Properties---

    #region ---CodeComment---
    ///<summary>
    ///Timetable
    ///</summary>
    #endregion
    public System.ComponentModel.BindingList<TimeTableEntryBaseType> TimetableEntry
    {
      get
      {
        // Edits made through this property change the same entries that the read-only ITimetable
        // view exposes.
        return m_timetableEntry.InnerList;
      }
    }

    /// <summary>
    /// Returns the wrapper itself rather than its inner list, so interface callers see entries
    /// typed as ITimetableEntry.
    /// </summary>
    IReadOnlyBindingList<ITimetableEntry> ITimetable.TimetableEntries
    {
      get { return m_timetableEntry; }
    }

    #endregion

    //-----------------------------------------------------------------
    #region ---Private methods---

    protected sealed override object CreateSerializerObject()
    {
      return new Serializer.MethodBaseTypeTimetable();
    }

    /// <summary>
    /// Serialize this object and all child objects
    /// </summary>
    /// <param name="serObj"></param>
    protected sealed override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer (serObj);

      Serializer.MethodBaseTypeTimetable s = (Serializer.MethodBaseTypeTimetable)serObj;
      // The cast relies on serObj coming from CreateSerializerObject, which is sealed here, so the
      // serializer type cannot change in a derived class.
      s.TimetableEntry = ListHelper.CopyToSerializer<TimeTableEntryBaseType, Serializer.TimeTableEntryBaseType>(m_timetableEntry.InnerList, true);
    }

    /// <summary>
    /// The index is ignored. The serializer element type is mapped to a business type and built
    /// through the normal factory, so loaded entries get their limit and default counterparts just
    /// like new ones.
    /// </summary>
    private TimeTableEntryBaseType TTEntryFromSer(Type serializerType, int index)
    {
        return CreateTimeTableEntry(OnGetTimeTableEntryTypeFromSerializer(serializerType));
    }

    private Type TTEntryTypeFromSer(Type serializerType)
    {
        return OnGetTimeTableEntryTypeFromSerializer(serializerType);
    }

    /// <summary>
    /// Used when deserializing a persist object
    /// </summary>
    /// <param name="serObj"></param>
    protected sealed override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer (serObj);
      Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable s = (Serializer.MethodBaseTypeTimetable)serObj;
      // ListHelper gets two callbacks: one builds an entry for a serializer element, the other
      // only maps its type. Both go through the derived class's
      // OnGetTimeTableEntryTypeFromSerializer.
      ListHelper.CopyFromSerializer(m_timetableEntry.InnerList, 
                                    s.TimetableEntry,
                                    TTEntryFromSer,
                                    TTEntryTypeFromSer);
    }
    /// <summary>
    /// Used when copying from another timetable. The target entry is created with the source
    /// entry's business type, and the index is ignored.
    /// </summary>
    private TimeTableEntryBaseType TTEntryFromBO(System.Type entryType, int index)
    {
      return CreateTimeTableEntry(entryType);
    }
    protected sealed override void OnCopyFrom(IBusinessObject src)
    {
        base.OnCopyFrom (src);
        MethodBaseTypeTimetable typedSrc = (MethodBaseTypeTimetable)src;
        ListHelper.CopyFrom(m_timetableEntry.InnerList, typedSrc.TimetableEntry, TTEntryFromBO);
    }
    #endregion

    #region ---Protected methods---


    /// <summary>
    /// The base version throws, so any serializer entry type a derived class does not map stops
    /// deserialization with an ArgumentException that names the type.
    /// </summary>
    protected virtual Type OnGetTimeTableEntryTypeFromSerializer(Type t)
    {
      throw new ArgumentException("Unsupported Serializer timetable object type (" + t.Name + ")", "t");
    }

    /// <summary>
    /// called by derivation algorithm
    /// </summary>

    private TimeTableEntryBaseType CreateTimeTableEntry(Type entryType)
    {
      // When ContainsInfrastructureData is true, the entry is created standalone with this
      // timetable's own TypeOfData and has no counterparts.
      if (!ContainsInfrastructureData)
      {
        // Each counterpart is the first entry of exactly this type in the matching limit or
        // default timetable. If there is none, a fresh standalone entry of the matching DataType
        // is created instead.
        TimeTableEntryBaseType ttEntryL = LowerLimit.GetFirstEntry(entryType) ?? OnCreateTimeTableEntry(entryType, Root, MethodPart.DataType.LowerLimit);
        TimeTableEntryBaseType ttEntryU = UpperLimit.GetFirstEntry(entryType) ?? OnCreateTimeTableEntry(entryType, Root, MethodPart.DataType.UpperLimit);
        TimeTableEntryBaseType ttEntryD = FullDefault.GetFirstEntry(entryType) ?? OnCreateTimeTableEntry(entryType, Root, MethodPart.DataType.FullDefault);
        // The full-default counterpart is passed twice, as both the fullDefault and the
        // defaultData argument.
        TimeTableEntryBaseType tt       = OnCreateTimeTableEntry(entryType, Root, ttEntryL, ttEntryU, ttEntryD, ttEntryD);
        return tt;
      }
      else
      {
        return OnCreateTimeTableEntry(entryType, Root, this.TypeOfData);
      }
    }

    protected virtual TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, MethodPart.DataType type)
    {
        throw new ArgumentException("Unsupported timetable business object type (" + t.Name + ")", "t");
    }
    protected virtual TimeTableEntryBaseType OnCreateTimeTableEntry(System.Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
    {
      throw new ArgumentException("Unsupported timetable business object type (" + t.Name + ")", "t");
    }
    #endregion

    //-----------------------------------------------------------------
    #region ---Public methods---
    public TimeTableEntryBaseType CreateInstruction(Type instructionType)
    {  
        // The entry comes back from the factory already linked to its counterparts, and its values
        // are then filled in below.
        TimeTableEntryBaseType tt = CreateTimeTableEntry(instructionType);


        // Values are copied from the full-default entry only for non-infrastructure data. In both
        // cases a new GUID string then becomes the ObjectID.
        if (!this.ContainsInfrastructureData)
        {
            // Copy over the base class entry data (picks the right values out of the second funct-specific Timetable entry)
            tt.CopyFrom(FullDefault.GetFirstEntry(instructionType));
        }
        
        // Korrekte Einstellung der neuen Instance ID
        tt.ObjectID = Guid.NewGuid().ToString();
        return tt;
    }
    public TimeTableEntryBaseType CreateInstruction(TimeTableEntryBaseType source)
    {
      // The source's runtime type is used. The new ObjectID is assigned after CopyFrom because
      // TimeTableEntryBaseType.OnCopyFrom also copies ObjectID, so reversing the two steps would
      // leave the copy sharing the source's ID.
      TimeTableEntryBaseType tt = CreateTimeTableEntry(source.GetType());
      //full-copy source to new object
      tt.CopyFrom(source);
      // Korrekte Einstellung der neuen Instance ID
      tt.ObjectID = Guid.NewGuid().ToString();
      return tt;
    }
    /// <summary>
    /// Matching is by exact runtime type, so an entry of a subclass of the requested type is not
    /// found. Returns null when no entry matches.
    /// </summary>
    protected TimeTableEntryBaseType GetFirstEntry(Type type)
    {
      foreach (TimeTableEntryBaseType entry in TimetableEntry)
      {
        if (entry.GetType() == type)
          return entry;
      } // finished
      return null;
    }
    // sorts the time table entries by ascending time
    internal void SortByTime()
    {
      // Insertion sort into a new list. Each entry goes before the first entry with a strictly
      // greater Time, so equal times keep their original order. For times 5, 2, 5b the list grows
      // as [5], then [2,5], then [2,5,5b].
      List<TimeTableEntryBaseType> newEntries = new List<TimeTableEntryBaseType>();
      foreach(TimeTableEntryBaseType entry in TimetableEntry)
      {
        int i = 0;
        bool inserted = false;
        while((i < newEntries.Count)&&(!inserted))
        {
          if(newEntries[i].Time <= entry.Time)
          {
            i++;
          }
          else
          {
            newEntries.Insert(i,entry); // insert the new entry at the current position
            inserted = true;
          }
        }
        if(!inserted)
        {
          newEntries.Add(entry); // add at the end
        }
      }
      // The sorted order is written back into the same BindingList instance, so existing
      // references and the read-only view keep working. The clear and re-add run inside the lock.
      using (new ListChangedEventLock<TimeTableEntryBaseType>(TimetableEntry))
      {
          TimetableEntry.Clear();
          foreach (TimeTableEntryBaseType entry in newEntries)
              TimetableEntry.Add(entry);
      }
    }
    #endregion
    #region typedoverrides

    /// <exclude/>
    [NoLimitCheck(true), IncludeIntoReport(false)]

    public new MethodBaseTypeTimetable Default
    {
      get
      {
        // Each typed override casts the base value. The cast throws if the base holds a part that
        // is not a MethodBaseTypeTimetable.
        return ((MethodBaseTypeTimetable) base.Default);
      }
    }

    /// <exclude/>
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public new MethodBaseTypeTimetable UpperLimit
    {
      get
      {
        return ((MethodBaseTypeTimetable) base.UpperLimit);
      }
    }

    /// <exclude/>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public new MethodBaseTypeTimetable LowerLimit
    {
      get
      {
        return ((MethodBaseTypeTimetable) base.LowerLimit);
      }
    }

    /// <exclude/>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public new MethodBaseTypeTimetable FullDefault
    {
      get
      {
        return ((MethodBaseTypeTimetable) base.FullDefault);
      }
    }


    /// <summary>
    /// The explicit ITimetable members forward to the typed overrides. FullDefault has no explicit
    /// ITimetable counterpart in this class.
    /// </summary>
    ITimetable ITimetable.Default
    {
      get { return Default; }
    }

    ITimetable ITimetable.LowerLimit
    {
      get { return LowerLimit; }
    }

    ITimetable ITimetable.UpperLimit
    {
      get { return UpperLimit; }
    }
    #endregion
  }
}
