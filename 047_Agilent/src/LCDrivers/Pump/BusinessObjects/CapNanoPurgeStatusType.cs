/*
 * Keeps a purge status, a purge channel and a time value, plus three strings describing how the
 * time is shown. Each setter raises a property-change notification only when it receives a
 * different value. The display properties turn the two enums into localized resource strings.
 * OnCopyFrom copies every property from another instance of this class. OnCopyFromSerializer and
 * OnCopyToSerializer exchange only status, channel and time with the serializer type that
 * CreateSerializerObject creates, translating each enum through a pair of MapPurgeStatus and
 * MapPurgeChannel overloads that throw on members they do not list.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.Utility;
using SerEnums = Agilent.LCDrivers.Pump.Serializer;
using BOResource = Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class CapNanoPurgeStatusType : StatusPart, ICapNanoPurgeStatus
  {
    #region private data

    /// <summary>
    /// Backing fields are written only inside the property setters, so every change in this class
    /// passes through the same compare-then-notify check.
    /// </summary>
    private CapNanoPurgeStatusEnum m_purgeStatus;
    private CapNanoPurgeChannelEnum m_channel;
    private double m_time;
    private string m_time_UnitField;
    private string m_time_FormatStringField;
    private string m_time_InputMaskField;
    #endregion private data

    #region constructors

    public CapNanoPurgeStatusType(PumpStatus root)
      : base(root)
    {
    }

    public CapNanoPurgeStatusType(PumpStatus root, CapNanoPurgeStatusType defaultData)
      : base(root)
    {
    }
    #endregion

    #region public properties

    public CapNanoPurgeStatusEnum PurgeStatus
    {
      get
      {
        return this.m_purgeStatus;
      }
      set
      {
        // Only a different value is stored and announced, so copying an unchanged status raises no
        // event.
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
        // A status member not listed below leaves the result as an empty string instead of
        // throwing.
        string result = string.Empty;
        switch (this.PurgeStatus)
        {
        case CapNanoPurgeStatusEnum.PurgeStatus_Idle:
          result = BOResource.PumpStatusResources.String_LowFlowPurging_Idle;
          break;
        case CapNanoPurgeStatusEnum.PurgeStatus_Purging:
          result = BOResource.PumpStatusResources.String_LowFlowPurging_Purging;
          break;
        }
        return result;
      }
    }

    public CapNanoPurgeChannelEnum PurgeChannel
    {
      get
      {
        return this.m_channel;
      }
      set
      {
        if (value != this.m_channel)
        {
          this.m_channel = value;
          this.OnPropertyChanged("PurgeChannel");
        }
      }
    }

    public string PurgeChannel_DisplayValue
    {
      get
      {
        // Six channel members have resource strings; any other value yields string.Empty, so a
        // bound display shows blank text rather than failing.
        string result = string.Empty;
        switch (this.PurgeChannel)
        {
        case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1:
          result = BOResource.PumpStatusResources.String_ChannelA1;
          break;
        case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2:
          result = BOResource.PumpStatusResources.String_ChannelA2;
          break;
        case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1:
          result = BOResource.PumpStatusResources.String_ChannelB1;
          break;
        case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2:
          result = BOResource.PumpStatusResources.String_ChannelB2;
          break;
        case CapNanoPurgeChannelEnum.PurgeChannel_Pump:
          result = BOResource.PumpStatusResources.String_ChannelPump;
          break;
        case CapNanoPurgeChannelEnum.PurgeChannel_System:
          result = BOResource.PumpStatusResources.String_ChannelSystem;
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
        // Doubles are compared with !=, so NaN never equals the stored value: assigning NaN twice
        // raises a Time change both times, while 0.0 and -0.0 compare equal and raise nothing.
        if (value != this.m_time)
        {
          this.m_time = value;
          this.OnPropertyChanged("Time");
        }
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Time_Unit
    {
      get
      {
        return this.m_time_UnitField;
      }
      set
      {
        // String comparison is by value, but null and string.Empty differ, so moving from null to
        // "" still raises a Time_Unit change.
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
    /// Translates the serializer enum into the business-object member of the same name; a value
    /// outside Idle and Purging, such as an integer cast to the enum, throws ArgumentException with
    /// the value in its message.
    /// </summary>
    private static CapNanoPurgeStatusEnum MapPurgeStatus(SerEnums.CapNanoPurgeStatusEnum src)
    {
      switch (src)
      {
      case SerEnums.CapNanoPurgeStatusEnum.PurgeStatus_Idle:
        return CapNanoPurgeStatusEnum.PurgeStatus_Idle;
      case SerEnums.CapNanoPurgeStatusEnum.PurgeStatus_Purging:
        return CapNanoPurgeStatusEnum.PurgeStatus_Purging;
      default:
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Reverse of the overload above; both must list the same members, otherwise a status that
    /// reads in could fail when written back.
    /// </summary>
    private static SerEnums.CapNanoPurgeStatusEnum MapPurgeStatus(CapNanoPurgeStatusEnum src)
    {
      switch (src)
      {
      case CapNanoPurgeStatusEnum.PurgeStatus_Idle:
        return SerEnums.CapNanoPurgeStatusEnum.PurgeStatus_Idle;
      case CapNanoPurgeStatusEnum.PurgeStatus_Purging:
        return SerEnums.CapNanoPurgeStatusEnum.PurgeStatus_Purging;
      default:
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// The six listed channels map by name from the serializer form; anything else throws
    /// ArgumentException.
    /// </summary>
    private static CapNanoPurgeChannelEnum MapPurgeChannel(SerEnums.CapNanoPurgeChannelEnum src)
    {
      switch (src)
      {
      case SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1:
        return CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1;
      case SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2:
        return CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2;
      case SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1:
        return CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1;
      case SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2:
        return CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2;
      case SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_Pump:
        return CapNanoPurgeChannelEnum.PurgeChannel_Pump;
      case SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_System:
        return CapNanoPurgeChannelEnum.PurgeChannel_System;
      default:
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Counterpart of the overload above; a new channel needs a case here, there and in
    /// PurgeChannel_DisplayValue.
    /// </summary>
    private static SerEnums.CapNanoPurgeChannelEnum MapPurgeChannel(CapNanoPurgeChannelEnum src)
    {
      switch (src)
      {
      case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1:
        return SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1;
      case CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2:
        return SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2;
      case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1:
        return SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1;
      case CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2:
        return SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2;
      case CapNanoPurgeChannelEnum.PurgeChannel_Pump:
        return SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_Pump;
      case CapNanoPurgeChannelEnum.PurgeChannel_System:
        return SerEnums.CapNanoPurgeChannelEnum.PurgeChannel_System;
      default:
        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
      }
    }
    #endregion

    /// <summary>
    /// Both serializer copy methods below cast their argument to this same serializer type, so the
    /// two must match or those casts throw InvalidCastException.
    /// </summary>
    protected override System.Object CreateSerializerObject()
    {
      return new LCDrivers.Pump.Serializer.CapNanoPurgeStatusType();
    }

    /// <summary>
    /// src must be a CapNanoPurgeStatusType or the cast throws. The base copy runs first, and each
    /// assignment goes through a setter, so only properties whose value differs raise a change.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      CapNanoPurgeStatusType srcObj = (CapNanoPurgeStatusType)src;
      this.PurgeStatus = srcObj.PurgeStatus;
      this.PurgeChannel = srcObj.PurgeChannel;
      this.Time = srcObj.Time;
      this.Time_FormatString = srcObj.Time_FormatString;
      this.Time_InputMask = srcObj.Time_InputMask;
      this.Time_Unit = srcObj.Time_Unit;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // Only status, channel and time are read here; the Time unit, format and input-mask strings
      // keep their current values.
      SerEnums.CapNanoPurgeStatusType srcObj = (SerEnums.CapNanoPurgeStatusType)serObj;
      this.PurgeStatus = FromSerEnum<LCDrivers.Pump.BusinessObjects.CapNanoPurgeStatusEnum>(MapPurgeStatus(srcObj.PurgeStatus));
      // Assignments run in order, so if channel mapping throws, PurgeStatus has already been
      // updated and announced while PurgeChannel and Time stay as they were.
      this.PurgeChannel = FromSerEnum<LCDrivers.Pump.BusinessObjects.CapNanoPurgeChannelEnum>(MapPurgeChannel(srcObj.PurgeChannel));
      this.Time = FromSerDouble(srcObj.Time);
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      // If MapPurgeChannel throws ArgumentException, PurgeStatus is already written to destObj and
      // Time is left unwritten.
      SerEnums.CapNanoPurgeStatusType destObj = (SerEnums.CapNanoPurgeStatusType)serObj;
      destObj.PurgeStatus = MapPurgeStatus(this.PurgeStatus);
      destObj.PurgeChannel = MapPurgeChannel(this.PurgeChannel);
      destObj.Time = this.Time;
    }
  }
}
