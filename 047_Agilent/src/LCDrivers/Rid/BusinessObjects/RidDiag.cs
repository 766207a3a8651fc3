using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
  /// <summary>
  /// Represents the DeviceClassBO diagnostic data for the device.
  /// </summary>
  public sealed class RidDiag : LCDiagBaseType, IRidDiag
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RidDiag"/> class.
    /// </summary>
    /// <param name="configuration">configuration data</param>
    public RidDiag(RidConfig configuration)
      : base(configuration)
    {
      // Both run objects are created in every constructor, so RunStart and RunStop are never null
      // even while unspecified.
      this.runStartField = new RunStartStopType(this);
      runStopField = new RunStartStopType(this);
      // Registration ties the nested objects to this diagnostic object; a new nested field needs
      // the same call in both constructors.
      this.RegisterNestedObject(runStartField);
      this.RegisterNestedObject(runStopField);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RidDiag"/> class.
    /// </summary>
    /// <param name="configuration">configuration data</param>
    /// <param name="defaultData">The default</param>
    public RidDiag(RidConfig configuration, RidDiag defaultData)
      : base(configuration, defaultData)
    {
      runStartField = new RunStartStopType(this);
      runStopField = new RunStartStopType(this);
      this.RegisterNestedObject(runStartField);
      this.RegisterNestedObject(runStopField);
    }

    #region Properties and events
    /// <summary>
    /// Gets RunStart - Indicates an event of the instrument at the start of a Run
    /// </summary>
    public RunStartStopType RunStart
    {
      get
      {
        return this.runStartField;
      }
    }
    private RunStartStopType runStartField;

    IRunStartStop IRidDiag.RunStart
    {
      get
      {
        return this.RunStart;
      }
    }

    /// <summary>
    /// Gets a value indicating whether RunStart is specified
    /// </summary>
    public bool RunStartSpecified
    {
      get
      {
        return this.m_runStartValid;
      }

      // The flags have private setters, so only NotifyRunStart, NotifyRunStop and the copy methods
      // change them.
      private set
      {
        if (this.m_runStartValid != value)
        {
          this.m_runStartValid = value;
          OnPropertyChanged("RunStartSpecified");
        }
      }
    }

    private bool m_runStartValid;

    /// <summary>
    /// Gets RunStop - Indicates the state of the instrument at the end of a Run
    /// </summary>
    public RunStartStopType RunStop
    {
      get
      {
        return this.runStopField;
      }
    }
    private RunStartStopType runStopField;

    IRunStartStop IRidDiag.RunStop
    {
      get
      {
        return this.RunStop;
      }
    }

    /// <summary>
    /// Gets a value indicating whether RunStop is specified
    /// </summary>
    public bool RunStopSpecified
    {
      get
      {
        return this.m_runStopValid;
      }

      private set
      {
        if (this.m_runStopValid != value)
        {
          this.m_runStopValid = value;
          OnPropertyChanged("RunStopSpecified");
        }
      }
    }

    private bool m_runStopValid;
    #endregion

    /// <summary>
    /// Needed from extension of Run data.
    /// </summary>
    public void NotifyRunStart()
    {
      // A new run clears the previous stop before it marks the start, so a stale stop from the
      // last run never sits beside a fresh start.
      RunStopSpecified = false;
      RunStartSpecified = true;
    }

    /// <summary>
    /// Needed from extension of Run data.
    /// </summary>
    public void NotifyRunStop()
    {
      // The start flag is left as it is, so after a complete run both flags read true.
      RunStopSpecified = true;
    }

    #region Serialization
    #region BusinessObject Overrides
    /// <summary>
    /// Create a serializer object
    /// </summary>
    /// <returns>serializer object</returns>
    protected override object CreateSerializerObject()
    {
      return new Ser.RidDiag();
    }
    /// <summary>
    /// Copy the values from a source to this BO
    /// </summary>
    /// <param name="src">copy source</param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // This cast can't fail; otherwise the pattern failed before code Gen
      var srcBO = (RidDiag)src;
      // The flags are copied before the nested objects, so listeners already see the new specified
      // state when the nested values change.
      RunStartSpecified = srcBO.RunStartSpecified;
      RunStopSpecified = srcBO.RunStopSpecified;
      RunStart.CopyFrom(srcBO.RunStart);
      RunStop.CopyFrom(srcBO.RunStop);
    }
    /// <summary>
    /// Copy the values from a serializer object
    /// </summary>
    /// <param name="serObj">serializer object</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // This cast can't fail; otherwise the pattern failed before code Gen
      var ser = (Ser.RidDiag)serObj;
      // A missing element in the serialized form is read as "not specified", and a present one as
      // "specified".
      RunStartSpecified = ((null != ser.RunStart));
      RunStopSpecified = ((null != ser.RunStop));
      // The Default cast assumes the default data is a RidDiag; FromSerObject receives the default
      // values and the specified flag for each run object.
      FromSerObject(RunStart, ser.RunStart, ((RidDiag)Default).RunStart, RunStartSpecified);
      FromSerObject(RunStop, ser.RunStop, ((RidDiag)Default).RunStop, RunStopSpecified);
    }

    /// <summary>
    /// Copy the values to a serializer object
    /// </summary>
    /// <param name="serObj">serializer object</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      // This cast can't fail; otherwise the pattern failed before code Gen
      var ser = (Ser.RidDiag)serObj;
      // The specified flag is passed along with each run object, so the serialized form can leave
      // out an unspecified run start or stop, which the read side then takes as unspecified.
      ser.RunStart = ToSerObject<Ser.RunStartStopType>(RunStart, RunStartSpecified);
      ser.RunStop = ToSerObject<Ser.RunStartStopType>(RunStop, RunStopSpecified);
    }
    #endregion
    #endregion
  }
}
