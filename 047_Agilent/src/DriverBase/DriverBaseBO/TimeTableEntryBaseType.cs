using System;

namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// Base for one timed entry of a timetable; it sorts by Time and restores its ID through
  /// ObjectID, Function and Parameter.
  /// </summary>
  [CollectionValidation(true)] 
  public abstract class TimeTableEntryBaseType : MethodPart, ITimetableEntry, IComparable, ITimeTableEntryWithRestorableObjectID
  {
    double m_time;
    string m_objectID;
    string m_timeUnit;
    string m_timeFormatString;
    string m_timeInputMask;
    /// <summary>
    /// Starts empty, so the first change that produces a non-empty parameter raises the "Parameter"
    /// change event.
    /// </summary>
    string m_parameter = string.Empty;

    ///<summary>
    ///C'tor
    ///</summary>
    protected TimeTableEntryBaseType(MethodBaseType root, DataType type)
      : base(root, type)
    {
    }

    ///<summary>
    ///C'tor
    ///</summary>
    protected TimeTableEntryBaseType(MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    }

    ///<summary>
    ///The derived class must implement this method in a way that meets the following requirements (i.e. in order to support compare operations and editing):
    ///(1) The parameter string must contain the _complete_ function parameter information. Parameter strings must not match for different parameters (aka return a hash code that is different in this case)
    ///(2) If two parameter settings are equal, the parameter string must match (i.e. be equal as well).
    ///</summary>
    protected abstract string GetParameter();
    #region ---Properties---

    ///<summary>
    ///IntrumentStepTime of the instrument step within the time table.
    ///</summary>
    public double Time
    {
      get
      {
        return m_time;
      }
      set
      {
        // Exact comparison of doubles; a change event is raised only when the value actually
        // differs.
        if (m_time != value)
        {
          m_time = value;
          // signal that the object has been changed
          OnPropertyChanged("Time");
        }
      }
    }

    ///<summary>
    ///ObjectID of the instrument step within the time table.
    ///</summary>
    public string ObjectID
    {
      get
      {
        return m_objectID;
      }
      set
      {
        if (m_objectID != value)
        {
          m_objectID = value;

          // signal that the object has been changed
          OnPropertyChanged("ObjectID");
        }
      }
    }

    ///<summary>
    ///Time internally has no unit. This entry is needed for the time value entry.
    ///</summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string Time_Unit
    {
      get
      {
        return m_timeUnit;
      }
      set
      {
        if (m_timeUnit != value)
        {
          m_timeUnit = value;

          // signal that the object has been changed
          OnPropertyChanged("Time_Unit");
        }
      }
    }

    ///<summary>
    ///Time internally has no format string. This entry is needed for the time value entry.
    ///</summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string Time_FormatString
    {
      get
      {
        return m_timeFormatString;
      }
      set
      {
        if (m_timeFormatString != value)
        {
          m_timeFormatString = value;

          // signal that the object has been changed
          OnPropertyChanged("Time_FormatString");
        }
      }
    }

    ///<summary>
    ///Time internally has no input mask. This entry is needed for the time value entry.
    ///</summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public string Time_InputMask
    {
      get
      {
        return m_timeInputMask;
      }
      set
      {
        if (m_timeInputMask != value)
        {
          m_timeInputMask = value;

          // signal that the object has been changed
          OnPropertyChanged("Time_InputMask");
        }
      }
    }

    ///<remarks>
    ///This should be the type name of the instrument step type, e.g. for time,type type is "InstrumentStepInjector"
    ///</remarks>
    [NoLimitCheck(true), IncludeIntoReport(true)]
    public string Function
    {
      get
      {
          // The type name serves as the function ID and is also used as TypeID; the setter ignores
          // its value.
          return this.GetType().ToString();
      }
      set
      {
        // do nothing at all
      }
    }

    ///<remarks>
    ///Returns the string representation of the option values of the InstrumentStepType. This parameter may not contain any <![CDATA[<br>, <CRLF>]]> or similar. Eg. if the method step is
    ///iType="MD", Command="HeaterData HeaterIndex=1 Temperature=20 Status=On" then Parameter="Heater=1 Temperature=20 Status=1"
    ///</remarks>
    [IncludeIntoReport(true), NoLimitCheck(true)]
    public string Parameter
    {
      get
      {
        // Worked out again on every read; nothing caches it.
        return GetParameter();
      }
    }
    #endregion
    /// <summary>
    /// Parameter is derived from other values, so after any change its string is compared with the
    /// last one and "Parameter" is raised only when it differs.
    /// </summary>
    protected override void OnObjectChanged()
    {
      base.OnObjectChanged();
      string newParam = GetParameter();
      if (m_parameter != newParam)
      {
        m_parameter = newParam;
        OnPropertyChanged("Parameter");
      }

    }

    ///<summary>
    ///Copies the information from the Serializer DataStructure to this BODataStructure,
    ///</summary>
    ///<parameter name="serObj"></parameter>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer (serObj);
      Serializer.TimeTableEntryBaseType s = (Serializer.TimeTableEntryBaseType)serObj;
      // Only ObjectID and Time are restored here; derived classes add their own values.
      ObjectID = s.ObjectID;
      Time     = s.Time;
    }

    ///<summary>
    ///Copies the information from this BOMethod to the Serialization Object.
    ///</summary>
    ///<parameter name="serObj"></parameter>
    ///<remarks>Values must all be copied to ensure a correct persistence of the datastructure.</remarks>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.TimeTableEntryBaseType s = (Serializer.TimeTableEntryBaseType)serObj;
      s.ObjectID = ObjectID;
      s.Time     = Time;
    }

    protected override void OnCopyFrom (IBusinessObject src)
    {
      base.OnCopyFrom (src);
      TimeTableEntryBaseType typedSrc = (TimeTableEntryBaseType)src;
      ObjectID = typedSrc.ObjectID;
      Time     = typedSrc.Time;
    }

    ///<summary>
    ///Standard comparer sorts by ascending time order.
    ///</summary>
    ///<parameter name="obj"></parameter>
    ///<returns></returns>
    public int CompareTo (object obj)
    {
      // The cast throws InvalidCastException for an object of another type; null makes the cast
      // yield null and the result 0, so null compares equal.
      TimeTableEntryBaseType tCompareTimeInstrStep = (TimeTableEntryBaseType)obj;
      if (null != tCompareTimeInstrStep)
      {
        // Ascending by time, e.g. 1.5 sorts before 2.0, and equal times give 0.
        if (Time>tCompareTimeInstrStep.Time)
          return +1;
        else if (Time < tCompareTimeInstrStep.Time)
          return -1;
        else // Equal
          return 0;
      }
      else
      {
        return 0;
      }
    }
    #region ---OnGetErrors---
    /// <summary>
    /// Errors for "Parameter" combine the entry's own error with its child errors, joined with ", "
    /// only when both are present.
    /// </summary>
    protected override string OnGetError(string propertyName)
    {
      if (propertyName == "Parameter")
      {
        string s = OnGetError();
        string r = DataErrorInfoFunc.GetChildErrorInfo(this);
        if (!String.IsNullOrEmpty(s) && !String.IsNullOrEmpty(r))
        {
          // Example: "out of range" and "child X invalid" become "out of range, child X invalid".
          r = s + ", " + r;
        }
        else
        {
          r = s + r;
        }
        return r;
      }
      else
        return base.OnGetError(propertyName);
    }
    #endregion

    #region typedoverrides

    /// <summary>
    /// return current values inside the default range
    /// </summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public new TimeTableEntryBaseType Default
    {
      get
      {
        return (TimeTableEntryBaseType) base.Default;
      }
    }

    /// <summary>
    /// return the current lower limit
    /// </summary>
    [IncludeIntoReport(false), NoLimitCheck(true)]
    public new TimeTableEntryBaseType LowerLimit
    {
      get
      {
        return (TimeTableEntryBaseType) base.LowerLimit;
      }
    }

    /// <summary>
    /// return the new upper limit
    /// </summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public new TimeTableEntryBaseType UpperLimit
    {
      get
      {
        return (TimeTableEntryBaseType) base.UpperLimit;
      }
    }

    /// <summary>
    /// return the new full default values
    /// </summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    public new TimeTableEntryBaseType FullDefault
    {
      get
      {
        return (TimeTableEntryBaseType) base.FullDefault;
      }
    }


    ITimetableEntry ITimetableEntry.Default
    {
      get { return Default; }
    }

    ITimetableEntry ITimetableEntry.LowerLimit
    {
      get { return LowerLimit; }
    }

    ITimetableEntry ITimetableEntry.UpperLimit
    {
      get { return UpperLimit; }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    double ITimeTableEntryWithRestorableObjectID.Time
    {
      get { return Time; }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    string IEntryWithRestorableObjectID.ObjectID
    {
        get { return ObjectID; }
        set { ObjectID = value; }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    string IEntryWithRestorableObjectID.TypeID
    {
        get { return Function; }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    string IEntryWithRestorableObjectID.ContentHash
    {
        // The parameter string serves as the content hash, so GetParameter must follow the
        // equality rules stated on it.
        get { return Parameter; }
    }

    #endregion
  }
}
