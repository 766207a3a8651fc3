/*
 * Holds one wash step of a sampler pretreatment program: cycle count, time, wash source, sampler
 * position and offset, plus display strings for the time unit. The wash source decides which other
 * values apply. Location uses cycles and position, Seat uses time and offset, FlushPort uses time
 * only, and AsMethod uses none; the four Specified properties encode this mapping. Changing
 * WashSource goes through the OnPropertyChanged override, which also raises change notices for all
 * four flags. Serialization converts between the business and serializer enums and reads or writes
 * values according to the flags. GetParameter builds the one-line display text from the same
 * flags.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using resources = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources;
using serializer = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects {
  public sealed class InstructionWash :
                          PretreatmentInstrBaseType,
                          IPTWash
  {
    /// <summary>
    /// Shadows the base Root with the sampler pretreatment type by casting, and is kept out of
    /// reports and limit checks.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

#region Constructors and destructors
    /// <summary>
    /// Creates the nested position and offset objects with the same root and data type, then
    /// registers them with the base as nested objects of this instruction.
    /// </summary>
    public InstructionWash(SamplerPretreatment root,
                           PretreatmentPart.DataType type)
      : base(root, type)
    {
      m_samplerPosition = new SamplerPositionType(root, type);
      m_offset = new OffsetType(root, type);
      RegisterNestedObject(m_samplerPosition);
      RegisterNestedObject(m_offset);
    }

    /// <summary>
    /// Builds the nested objects from the matching nested parts of the lower, upper, full default
    /// and default instructions, so none of those four arguments may be null.
    /// </summary>
    public InstructionWash(SamplerPretreatment root,
                           InstructionWash lower,
                           InstructionWash upper,
                           InstructionWash fullDefault,
                           InstructionWash defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
      m_samplerPosition = new SamplerPositionType(
        root,
        lower.SamplerPosition,
        upper.SamplerPosition,
        fullDefault.SamplerPosition,
        defaultData.SamplerPosition);
      m_offset = new OffsetType(
        root,
        lower.Offset,
        upper.Offset,
        fullDefault.Offset,
        defaultData.Offset);
      RegisterNestedObject(m_samplerPosition);
      RegisterNestedObject(m_offset);
    }
#endregion

#region Serialization helper methods
    /// <summary>
    /// Maps the serializer enum to the business enum one value at a time; any value outside the
    /// four known members throws a System.Exception naming the value.
    /// </summary>
    private static WashSourceEnum MapSource(serializer.WashSourceEnum src)
    {
      switch (src)
      {
        case serializer.WashSourceEnum.WashSource_FlushPort:
          return WashSourceEnum.WashSource_FlushPort;
        case serializer.WashSourceEnum.WashSource_Seat:
          return WashSourceEnum.WashSource_Seat;
        case serializer.WashSourceEnum.WashSource_AsMethod:
          return WashSourceEnum.WashSource_AsMethod;
        case serializer.WashSourceEnum.WashSource_Location:
          return WashSourceEnum.WashSource_Location;
        default:
          throw new System.Exception("Invalid WashSource '" + src + "'");
      }
    }

    /// <summary>
    /// Reverse of the mapping above, with the same exception for unknown values.
    /// </summary>
    private static serializer.WashSourceEnum MapSource(WashSourceEnum src)
    {
      switch (src)
      {
        case WashSourceEnum.WashSource_FlushPort:
          return serializer.WashSourceEnum.WashSource_FlushPort;
        case WashSourceEnum.WashSource_Seat:
          return serializer.WashSourceEnum.WashSource_Seat;
        case WashSourceEnum.WashSource_AsMethod:
          return serializer.WashSourceEnum.WashSource_AsMethod;
        case WashSourceEnum.WashSource_Location:
          return serializer.WashSourceEnum.WashSource_Location;
        default:
          throw new System.Exception("Invalid WashSource '" + src + "'");
      }
    }
#endregion

#region Cycles
    private int m_cycles;
#region IWashCycles Members

    /// <summary>
    /// Raises a change notice only when the value actually differs, so assigning the current value
    /// is silent.
    /// </summary>
    public int Cycles
    {
      get { return m_cycles; }
      set
      {
        if (m_cycles != value)
        {
          m_cycles = value;
          base.OnPropertyChanged("Cycles");
        }
      }
    }

    /// <summary>
    /// Cycles apply only to the Location source; a WashSource outside the four members throws here.
    /// </summary>
    public bool CyclesSpecified
    {
      get
      {
        switch (WashSource)
        {
          case WashSourceEnum.WashSource_Location:
            return true;
          case WashSourceEnum.WashSource_FlushPort:
          case WashSourceEnum.WashSource_Seat:
          case WashSourceEnum.WashSource_AsMethod:
            return false;
          default:
            throw new System.Exception("Invalid WashSource '" + WashSource + "'");
        }
      }
    }
#endregion
#endregion

#region Time
    private double m_time;
#region IWishTime Members

    public double Time
    {
      get { return m_time; }
      set
      {
        if (m_time != value)
        {
          m_time = value;
          base.OnPropertyChanged("Time");
        }
      }
    }

    /// <summary>
    /// Time applies to the FlushPort and Seat sources only.
    /// </summary>
    public bool TimeSpecified
    {
      get
      {
        switch (WashSource)
        {
          case WashSourceEnum.WashSource_FlushPort:
          case WashSourceEnum.WashSource_Seat:
            return true;
          case WashSourceEnum.WashSource_AsMethod:
          case WashSourceEnum.WashSource_Location:
            return false;
          default:
            throw new System.Exception("Invalid WashSource '" + WashSource + "'");
        }
      }
    }
#endregion
#endregion
    
#region Wash source
    private WashSourceEnum m_washSource;
#region IWashWashSource Members

    public WashSourceEnum WashSource
    {
      get { return m_washSource; }
      set
      {
        if (m_washSource != value)
        {
          m_washSource = value;
          // Unlike the other setters, this calls the overridable OnPropertyChanged rather than
          // base.OnPropertyChanged, so the override below also announces the four dependent
          // Specified flags.
          OnPropertyChanged("WashSource");
        }
      }
    }
#endregion
#endregion

#region SamplerPosition
    private readonly SamplerPositionType m_samplerPosition;
#region IWashSamplerPosition Members

    public SamplerPositionType SamplerPosition
    {
      get { return m_samplerPosition; }
    }

    /// <summary>
    /// Explicit interface members expose the same nested objects through the interface types.
    /// </summary>
    ISamplerPosition IPTWash.SamplerPosition
    {
      get { return SamplerPosition; }
    }

    /// <summary>
    /// A sampler position applies only to the Location source.
    /// </summary>
    public bool SamplerPositionSpecified
    {
      get
      {
        switch (WashSource)
        {
          case WashSourceEnum.WashSource_Location:
            return true;
          case WashSourceEnum.WashSource_FlushPort:
          case WashSourceEnum.WashSource_Seat:
          case WashSourceEnum.WashSource_AsMethod:
            return false;
          default:
            throw new System.Exception("Invalid WashSource '" + WashSource + "'");
        }
      }
    }
#endregion
#endregion

#region Offset
    private readonly OffsetType m_offset;
#region IWashOffset Members

    public OffsetType Offset
    {
      get { return m_offset; }
    }

    IOffset IPTWash.Offset
    {
      get { return Offset; }
    }

    /// <summary>
    /// An offset applies only to the Seat source.
    /// </summary>
    public bool OffsetSpecified
    {
      get
      {
        switch (WashSource)
        {
          case WashSourceEnum.WashSource_Seat:
            return true;
          case WashSourceEnum.WashSource_FlushPort:
          case WashSourceEnum.WashSource_AsMethod:
          case WashSourceEnum.WashSource_Location:
            return false;
          default:
            throw new System.Exception("Invalid WashSource '" + WashSource + "'");
        }
      }
    }
#endregion
#endregion

#region Support for Time units
    #region Time_Unit
    /// <summary>
    /// Display-only unit text that GetParameter passes alongside Time.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Time_Unit
    {
      get { return m_timeUnit; }
      set
      {
        if (m_timeUnit != value)
        {
          m_timeUnit = value;
          OnPropertyChanged("Time_Unit");
        }
      }
    }
    #endregion Time_Unit

    #region Time_FormatString
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Time_FormatString
    {
      get { return m_timeFormatString; }
      set
      {
        if (m_timeFormatString != value)
        {
          m_timeFormatString = value;
          OnPropertyChanged("Time_FormatString");
        }
      }
    }
    #endregion Time_FormatString

    #region Time_InputMask
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Time_InputMask
    {
      get { return m_timeInputMask; }
      set
      {
        if (m_timeInputMask != value)
        {
          m_timeInputMask = value;
          OnPropertyChanged("Time_InputMask");
        }
      }
    }
    #endregion Time_InputMask

    private string m_timeUnit;
    private string m_timeFormatString;
    private string m_timeInputMask;
#endregion Support for Time units
    
#region BusinessObject members
    /// <summary>
    /// Forwards every change to the base first, then for WashSource also raises notices for the
    /// four flags derived from it; the strings must match the property names exactly.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      switch (propertyName)
      {
        case "WashSource":
          // notify UI of change in CyclesSpecified
          base.OnPropertyChanged("CyclesSpecified");
          // notify UI of change in TimeSpecified
          base.OnPropertyChanged("TimeSpecified");
          // notify UI of change in SamplerPositionSpecified
          base.OnPropertyChanged("SamplerPositionSpecified");
          // notify UI of change in OffsetSpecified
          base.OnPropertyChanged("OffsetSpecified");
          break;
      }
    }

    protected override object CreateSerializerObject()
    {
        return new serializer.InstructionWash();
    }

    /// <summary>
    /// Copies the scalar values through their setters, so change notices fire for differing values.
    /// The nested objects are copied in place because their fields are readonly. A source that
    /// isn't an InstructionWash fails the cast.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom (src);
      
      Cycles = ((InstructionWash) src).Cycles;
      Time = ((InstructionWash) src).Time;
      WashSource = ((InstructionWash) src).WashSource;
      SamplerPosition.CopyFrom(
        ((InstructionWash) src).SamplerPosition);
      Offset.CopyFrom(((InstructionWash) src).Offset);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
        base.OnCopyFromSerializer(serObj);

        serializer.InstructionWash src = (serializer.InstructionWash) serObj;
        // WashSource is set before anything else because the other branch passes the Specified
        // flags, which are computed from it.
        WashSource = MapSource(FromSerEnum(src.WashSource, src.WashSourceSpecified));

        // With infrastructure data, cycles and position are always read. Time and offset are read
        // only when the device reports HipAls capability; otherwise they keep their current
        // values.
        if(ContainsInfrastructureData)
        {
            Cycles = FromSerInt(src.Cycles, src.CyclesSpecified);

            FromSerObject(
              SamplerPosition,
              src.SamplerPosition);

            SamplerDeviceCapabilityType sdc = Root.Configuration.DeviceCapability;
            
            if (sdc.SupportedSamplerCapabilities.IsHipAls) { 

                Time = FromSerDouble(src.Time, src.TimeSpecified);
                
                FromSerObject(
                  Offset,
                  src.Offset);
                } 
        }
        else
        {
            // Without infrastructure data, each value is read with the full default's matching
            // value and this object's current Specified flag as extra arguments.
            InstructionWash fsrc = (InstructionWash)FullDefault;
          Cycles = FromSerInt(
            src.Cycles,
            src.CyclesSpecified,
            fsrc.Cycles,
            CyclesSpecified);

            Time = FromSerDouble(
            src.Time,
            src.TimeSpecified,
            fsrc.Time,
            TimeSpecified);

          FromSerObject(
            SamplerPosition,
            src.SamplerPosition,
            fsrc.SamplerPosition,
            SamplerPositionSpecified);

          FromSerObject(
            Offset,
            src.Offset,
            fsrc.Offset,
            OffsetSpecified);
        }
    }
    
    protected override void OnCopyToSerializer(object serObj)
    {
        base.OnCopyToSerializer(serObj);
        
        serializer.InstructionWash ser = (serializer.InstructionWash) serObj;
        // Each value is written with its flag for the current source. For example, with Seat,
        // CyclesSpecified is false and TimeSpecified is true. WashSourceSpecified is always set to
        // true.
        ser.CyclesSpecified = CyclesSpecified;
        ser.Cycles = Cycles;
        ser.TimeSpecified = TimeSpecified;
        ser.Time = Time;
        ser.WashSource = MapSource(WashSource);
        ser.WashSourceSpecified = true;
        // Position and offset are converted with their flags, so a Seat wash passes false for the
        // position and true for the offset.
        ser.SamplerPosition = ToSerObject<serializer.SamplerPositionType>(SamplerPosition, SamplerPositionSpecified);
        ser.Offset = ToSerObject<serializer.OffsetType>(Offset, OffsetSpecified);
    }
#endregion

    /// <summary>
    /// Gets the one line presentation a of pretreatment instruction object.
    /// </summary>
    /// <returns>The text presentation of the parameter part of the instruction.</returns>
    protected override string GetParameter()
    {
      // Starts empty; this is what is returned for a source that no case handles.
      string parameterText = "";
      switch (WashSource)
      {
        case WashSourceEnum.WashSource_Seat:
          // Under Seat, TimeSpecified and OffsetSpecified are both true, so this branch leads to
          // the offset test. Offset_Default selects text with only Time and Time_Unit; any other
          // mode adds OffsetValue and its unit.
          if (TimeSpecified)
          {
            if (OffsetSpecified)
            {
              if (Offset.OffsetMode == OffsetEnum.Offset_Default)
              {
                parameterText = string.Format(resources.PT_InstructionWash_Parameter_WashSource_Seat_Time_OffsetDefault, Time, Time_Unit);
              }
              else
              {
                parameterText = string.Format(resources.PT_InstructionWash_Parameter_WashSource_Seat_Time_Offset,
                  Time, Time_Unit, Offset.OffsetValue, Offset.OffsetValue_Unit);
              }
            }
            else
            {
              parameterText = string.Format(resources.PT_InstructionWash_Parameter_WashSource_Seat_Time_OffsetDefault, Time, Time_Unit);
            }
          }
          else if (OffsetSpecified)
          {
            if (Offset.OffsetMode == OffsetEnum.Offset_Default)
            {
              parameterText = resources.PT_InstructionWash_Parameter_WashSource_Seat_OffsetDefault;
            }
            else
            {
              parameterText = string.Format(resources.PT_InstructionWash_Parameter_WashSource_Seat_Offset,
                Offset.OffsetValue, Offset.OffsetValue_Unit);
            }
          }
          else
          {
            parameterText = resources.PT_InstructionWash_Parameter_WashSource_Seat_OffsetDefault;
          }
          break;
        case WashSourceEnum.WashSource_AsMethod:
          // AsMethod takes the resource text as is, with no values.
          parameterText = resources.PT_InstructionWash_Parameter_WashSource_AsMethod;
          break;
        case WashSourceEnum.WashSource_FlushPort:
          if (TimeSpecified)
          {
            // Under FlushPort, TimeSpecified is true, so this formats Time and Time_Unit.
            parameterText = string.Format(
              resources.PT_InstructionWash_Parameter_WashSource_FlushPort_Time,
              Time,
              Time_Unit);
          }
          else
          {
            // Called with no arguments, so the resource text is still parsed as a format string.
            parameterText = string.Format(resources.PT_InstructionWash_Parameter_WashSource_FlushPort);
          }
          break;
        case WashSourceEnum.WashSource_Location:
          if (SamplerPositionSpecified)
          {
            // Formats the position's UI location text and the cycle count.
            parameterText = string.Format(resources.PT_InstructionWash_Parameter_WashSource_Location, 
              SamplerPosition.UILocationString, Cycles);
          }
          break;
      }
      return parameterText;
    }
  }
}
