/*
 * Flush command business object that holds a duration, which starts at 5, plus unit, format-string
 * and input-mask strings for that duration. Each setter raises a property-change notification only
 * when the new value differs from the stored one. Copying from another flush command transfers all
 * four properties. The serializer methods here move only Duration, in both directions.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_Flush : Agilent.DriverBase.DriverBaseBO.CommandBaseType, ICommandFlush
  {
    /// <summary>
    /// Starts at 5 until a setter, OnCopyFrom or OnCopyFromSerializer overwrites it; no unit is
    /// fixed here, and Duration_Unit carries one as a string.
    /// </summary>
    private double durationField = (double)5;

    private string duration_UnitField;

    private string duration_FormatStringField;

    private string duration_InputMaskField;

    public CECommand_Flush(CEConfig config)
      : base(config)
    {
    }

    public double Duration
    {
      get
      {
        return this.durationField;
      }
      set
      {
        // The guard means assigning an equal value, for example 5 over 5, raises no change
        // notification.
        if ((this.durationField != value))
        {
          this.durationField = value;
          this.OnPropertyChanged("Duration");
        }
      }
    }

    [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
    [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
    public string Duration_Unit
    {
      get
      {
        return this.duration_UnitField;
      }
      set
      {
        if ((this.duration_UnitField != value))
        {
          this.duration_UnitField = value;
          this.OnPropertyChanged("Duration_Unit");
        }
      }
    }

    [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
    [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
    public string Duration_FormatString
    {
      get
      {
        return this.duration_FormatStringField;
      }
      set
      {
        if ((this.duration_FormatStringField != value))
        {
          this.duration_FormatStringField = value;
          this.OnPropertyChanged("Duration_FormatString");
        }
      }
    }

    [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
    [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
    public string Duration_InputMask
    {
      get
      {
        return this.duration_InputMaskField;
      }
      set
      {
        if ((this.duration_InputMaskField != value))
        {
          this.duration_InputMaskField = value;
          this.OnPropertyChanged("Duration_InputMask");
        }
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.CE.Serializer.CECommand_Flush();
    }

    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException if src is not a CECommand_Flush. Every copied value
      // goes through its setter's guard, so only properties that actually differ raise
      // notifications.
      CECommand_Flush cECommand_Flush = ((CECommand_Flush)(src));
      this.Duration = cECommand_Flush.Duration;
      this.Duration_Unit = cECommand_Flush.Duration_Unit;
      this.Duration_FormatString = cECommand_Flush.Duration_FormatString;
      this.Duration_InputMask = cECommand_Flush.Duration_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.CE.Serializer.CECommand_Flush r = ((Agilent.LCDrivers.CE.Serializer.CECommand_Flush)(serObj));
      // Only Duration is read back, converted by FromSerDouble; the unit, format-string and
      // input-mask strings keep their current values.
      this.Duration = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(r.Duration);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.CE.Serializer.CECommand_Flush r = ((Agilent.LCDrivers.CE.Serializer.CECommand_Flush)(serObj));
      // Duration is the only value this class writes into the serializer object.
      r.Duration = ((double)(this.Duration));
    }
  }
}
