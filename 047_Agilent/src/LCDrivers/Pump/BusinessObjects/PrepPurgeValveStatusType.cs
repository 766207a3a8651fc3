/*
 * Keeps a purge status and a time value with unit, format and input-mask strings, raising a
 * property-change notification only when a setter gets a different value. PurgeStatus_DisplayValue
 * turns the status into a resource string. OnCopyFrom copies every property from another instance.
 * OnCopyFromSerializer and OnCopyToSerializer exchange only status and time with the serializer
 * type made by CreateSerializerObject, translating the status through two MapPurgeStatus overloads
 * that throw on unlisted members.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.Utility;
using SerEnums = Agilent.LCDrivers.Pump.Serializer;
using BOResource = Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class PrepPurgeValveStatusType : StatusPart, IPrepPurgeValveStatus
   {
    #region private data
    private PrepPurgeValveStatusEnum m_purgeStatus;
    private double m_time;
    private string m_time_UnitField;
    private string m_time_FormatStringField;
    private string m_time_InputMaskField;
    #endregion private data

    #region constructors

    public PrepPurgeValveStatusType(PumpStatus root)
      : base(root)
    {
    }

    public PrepPurgeValveStatusType(PumpStatus root, PrepPurgeValveStatusType defaultData)
      : base(root)
    {
    }
    #endregion

    #region public properties

    public PrepPurgeValveStatusEnum PurgeStatus
    {
      get
      {
        return this.m_purgeStatus;
      }
      set
      {
        // Unchanged assignments are ignored, so the copy methods notify only for values that
        // actually differ.
        if (value != this.m_purgeStatus)
        {
          this.m_purgeStatus = value;
          this.OnPropertyChanged("PurgeStatus");
        }
      }
    }

    public string PurgeStatus_DisplayValue
    {
      get
      {
        // Only Idle and Purging have resource strings; any other value gives string.Empty.
        string result = string.Empty;
        switch (this.PurgeStatus)
        {
        case PrepPurgeValveStatusEnum.PurgeStatus_Idle:
          result = BOResource.PumpStatusResources.String_PrepPurging_Idle;
          break;
        case PrepPurgeValveStatusEnum.PurgeStatus_Purging:
          result = BOResource.PumpStatusResources.String_PrepPurging_Purging;
          break;
        }
        return result;
      }
    }

    public double Time
    {
      get
      {
        return this.m_time;
      }
      set
      {
        // Compared with !=, so NaN is always seen as new and is announced again on every
        // assignment.
        if (value != this.m_time)
        {
          this.m_time = value;
          this.OnPropertyChanged("Time");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Time_Unit
    {
      get
      {
        return this.m_time_UnitField;
      }
      set
      {
        if ((this.m_time_UnitField != value))
        {
          this.m_time_UnitField = value;
          this.OnPropertyChanged("Time_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Time_FormatString
    {
      get
      {
        return this.m_time_FormatStringField;
      }
      set
      {
        if ((this.m_time_FormatStringField != value))
        {
          this.m_time_FormatStringField = value;
          this.OnPropertyChanged("Time_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Time_InputMask
    {
      get
      {
        return this.m_time_InputMaskField;
      }
      set
      {
        if ((this.m_time_InputMaskField != value))
        {
          this.m_time_InputMaskField = value;
          this.OnPropertyChanged("Time_InputMask");
        }
      }
    }
    #endregion

    #region enum mapping
    /// <summary>
    /// Maps the serializer status to the business-object member with the same name; anything
    /// besides Idle and Purging throws ArgumentException naming the value.
    /// </summary>
    private static PrepPurgeValveStatusEnum MapPurgeStatus(SerEnums.PrepPurgeValveStatusEnum src)
    {
      switch (src)
      {
      case SerEnums.PrepPurgeValveStatusEnum.PurgeStatus_Idle:
        return PrepPurgeValveStatusEnum.PurgeStatus_Idle;
      case SerEnums.PrepPurgeValveStatusEnum.PurgeStatus_Purging:
        return PrepPurgeValveStatusEnum.PurgeStatus_Purging;
      default:
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Inverse of the overload above; a status added on one side needs a case in both overloads and
    /// in PurgeStatus_DisplayValue, or writing it out throws.
    /// </summary>
    private static SerEnums.PrepPurgeValveStatusEnum MapPurgeStatus(PrepPurgeValveStatusEnum src)
    {
      switch (src)
      {
      case PrepPurgeValveStatusEnum.PurgeStatus_Idle:
        return SerEnums.PrepPurgeValveStatusEnum.PurgeStatus_Idle;
      case PrepPurgeValveStatusEnum.PurgeStatus_Purging:
        return SerEnums.PrepPurgeValveStatusEnum.PurgeStatus_Purging;
      default:
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }
    #endregion

    /// <summary>
    /// Both serializer copy methods cast their argument to the type returned here.
    /// </summary>
    protected override System.Object CreateSerializerObject()
    {
      return new LCDrivers.Pump.Serializer.PrepPurgeValveStatusType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // src must be a PrepPurgeValveStatusType; any other business object makes this cast throw
      // InvalidCastException.
      PrepPurgeValveStatusType srcObj = (PrepPurgeValveStatusType)src;
      this.PurgeStatus = srcObj.PurgeStatus;
      this.Time = srcObj.Time;
      this.Time_FormatString = srcObj.Time_FormatString;
      this.Time_InputMask = srcObj.Time_InputMask;
      this.Time_Unit = srcObj.Time_Unit;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // Reads status and time only; the Time unit, format and input-mask strings are not part of
      // the serializer exchange and keep their values.
      SerEnums.PrepPurgeValveStatusType srcObj = (SerEnums.PrepPurgeValveStatusType)serObj;
      this.PurgeStatus = FromSerEnum<LCDrivers.Pump.BusinessObjects.PrepPurgeValveStatusEnum>(MapPurgeStatus(srcObj.PurgeStatus));
      this.Time = FromSerDouble(srcObj.Time);
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      // If the status cannot be mapped, ArgumentException is thrown before anything is written to
      // destObj.
      SerEnums.PrepPurgeValveStatusType destObj = (SerEnums.PrepPurgeValveStatusType)serObj;
      destObj.PurgeStatus = MapPurgeStatus(this.PurgeStatus);
      destObj.Time = this.Time;
    }
  }
}
