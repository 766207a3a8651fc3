using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;

// ReSharper disable once CheckNamespace
namespace Agilent.LCDrivers.LCBaseBO
{
  /// <summary>
  /// Class for LC status data.
  /// </summary>
  public abstract class LCStatusBaseType : StatusBaseType, ILCStatus
  {
    private DeviceReadyStates notReadyStateField;

    private int notReadyTypeField;

    private string notReadyTextField;

    private DeviceErrorStates errorStateField;

    private string errorTextField;

    private DeviceRunStates runStateField;

    private double runtimeField;

    private string runtime_UnitField;

    private string runtime_FormatStringField;

    private string runtime_InputMaskField;

    private double posttimeField;

    private string posttime_UnitField;

    private string posttime_FormatStringField;

    private string posttime_InputMaskField;

    private double methodRuntimeField;

    private string methodRuntime_UnitField;

    private string methodRuntime_FormatStringField;

    private string methodRuntime_InputMaskField;

    private double methodPosttimeField;

    private string methodPosttime_UnitField;

    private string methodPosttime_FormatStringField;

    private string methodPosttime_InputMaskField;

    private AcquisitionJobStateEnum acquisitionJobStateField;

    private int notifyOnAccessRightsChangedField;

    private DeviceConnectionStates connectionStateField;

    private string connectionStateTextField;
    
    private EMFStatusType eMFStatusField;

    private string firmwareVersionField;

    private bool m_errorMethodDefinedField;

    private bool m_errorMethodSupportedField;

    /// <summary>
    /// Initializes a new instance of the <see cref="LCStatusBaseType"/> class.
    /// </summary>
    /// <param name="configuration">
    /// The configuration.
    /// </param>
    public LCStatusBaseType(LCConfigBaseType configuration)
      : base(configuration)
    {
      // The nested EMF status is created once here and never replaced, so the read-only EMFStatus
      // property always returns this instance; registering it lets the base class treat it as part
      // of this object.
      this.eMFStatusField = new EMFStatusType(this);
      this.RegisterNestedObject(this.eMFStatusField);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LCStatusBaseType"/> class.
    /// </summary>
    /// <param name="configuration">The configuration.</param>
    /// <param name="defaultData">The default data.</param>
    public LCStatusBaseType(LCConfigBaseType configuration, LCStatusBaseType defaultData)
      : base(configuration, defaultData)
    {
      // The nested EMF status starts from the default data's EMF status; defaultData must not be
      // null, since its EMFStatus is read here.
      this.eMFStatusField = new EMFStatusType(this, defaultData.EMFStatus);
      this.RegisterNestedObject(this.eMFStatusField);
    }

    /// <summary>
    /// Maps Internal Data Access device ready state to <see cref="DeviceReadyStates"/>
    /// </summary>
    /// <param name="src">
    /// The Data Access device ready state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static DeviceReadyStates MapReadyState(Serializer.DeviceReadyStates src)
    {
      // Only eReady and eNotReady map across; any other serializer value, including one added
      // later, becomes eUnknown rather than failing.
      switch (src)
      {
        case Serializer.DeviceReadyStates.eReady:
          return DeviceReadyStates.eReady;
        case Serializer.DeviceReadyStates.eNotReady:
          return DeviceReadyStates.eNotReady;
        default:
          return DeviceReadyStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps <see cref="DeviceReadyStates"/> to Internal Data Access device ready state. 
    /// </summary>
    /// <param name="src">
    /// The <see cref="DeviceReadyStates"/> state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static Serializer.DeviceReadyStates MapReadyState(DeviceReadyStates src)
    {
      // Inverse of the mapping above; any state other than eReady or eNotReady is written as
      // eUnknown, so unknown values survive a round trip as eUnknown.
      switch (src)
      {
        case DeviceReadyStates.eReady:
          return Serializer.DeviceReadyStates.eReady;
        case DeviceReadyStates.eNotReady:
          return Serializer.DeviceReadyStates.eNotReady;
        default:
          return Serializer.DeviceReadyStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps Internal Data Access device error state to <see cref="DeviceErrorStates"/>
    /// </summary>
    /// <param name="src">
    /// The Data Access device error state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static DeviceErrorStates MapErrorState(Serializer.DeviceErrorStates src)
    {
      // Only eError and eNoError map across; every other serializer value becomes eUnknown.
      switch (src)
      {
        case Serializer.DeviceErrorStates.eError:
          return DeviceErrorStates.eError;
        case Serializer.DeviceErrorStates.eNoError:
          return DeviceErrorStates.eNoError;
        default:
          return DeviceErrorStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps <see cref="DeviceErrorStates"/> to Internal Data Access device error state. 
    /// </summary>
    /// <param name="src">
    /// The <see cref="DeviceErrorStates"/> state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static Serializer.DeviceErrorStates MapErrorState(DeviceErrorStates src)
    {
      // Any state other than eError or eNoError is written as eUnknown.
      switch (src)
      {
        case DeviceErrorStates.eError:
          return Serializer.DeviceErrorStates.eError;
        case DeviceErrorStates.eNoError:
          return Serializer.DeviceErrorStates.eNoError;
        default:
          return Serializer.DeviceErrorStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps Internal Data Access device run state to <see cref="DeviceRunStates"/>
    /// </summary>
    /// <param name="src">
    /// The Data Access device run state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static DeviceRunStates MapRunState(Serializer.DeviceRunStates src)
    {
      // Each of the six run states maps to its namesake; any other serializer value becomes
      // eUnknown, so a new state on one side must be added to both switches.
      switch (src)
      {
        case Serializer.DeviceRunStates.eRStandby:
          return DeviceRunStates.eRStandby;
        case Serializer.DeviceRunStates.eRIdle:
          return DeviceRunStates.eRIdle;
        case Serializer.DeviceRunStates.eRPrerun:
          return DeviceRunStates.eRPrerun;
        case Serializer.DeviceRunStates.eRInjecting:
          return DeviceRunStates.eRInjecting;
        case Serializer.DeviceRunStates.eRRun:
          return DeviceRunStates.eRRun;
        case Serializer.DeviceRunStates.eRPostrun:
          return DeviceRunStates.eRPostrun;
        default:
          return DeviceRunStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps <see cref="DeviceRunStates"/> to Internal Data Access device run state. 
    /// </summary>
    /// <param name="src">
    /// The <see cref="DeviceRunStates"/> state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static Serializer.DeviceRunStates MapRunState(DeviceRunStates src)
    {
      // Mirror of the switch above; keep the two in step, or a state added on one side comes back
      // as eUnknown after a round trip.
      switch (src)
      {
        case DeviceRunStates.eRStandby:
          return Serializer.DeviceRunStates.eRStandby;
        case DeviceRunStates.eRIdle:
          return Serializer.DeviceRunStates.eRIdle;
        case DeviceRunStates.eRPrerun:
          return Serializer.DeviceRunStates.eRPrerun;
        case DeviceRunStates.eRInjecting:
          return Serializer.DeviceRunStates.eRInjecting;
        case DeviceRunStates.eRRun:
          return Serializer.DeviceRunStates.eRRun;
        case DeviceRunStates.eRPostrun:
          return Serializer.DeviceRunStates.eRPostrun;
        default:
          return Serializer.DeviceRunStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps Internal Data Access device connection state to <see cref="DeviceConnectionStates"/>
    /// </summary>
    /// <param name="src">
    /// The Data Access device connection state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static DeviceConnectionStates MapConnectionState(Serializer.DeviceConnectionStates src)
    {
      // Only eOnline and eOffline map across; any other value becomes eUnknown.
      switch (src)
      {
        case Serializer.DeviceConnectionStates.eOnline:
          return DeviceConnectionStates.eOnline;
        case Serializer.DeviceConnectionStates.eOffline:
          return DeviceConnectionStates.eOffline;
        default:
          return DeviceConnectionStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps <see cref="DeviceConnectionStates"/> to Internal Data Access device connection state. 
    /// </summary>
    /// <param name="src">
    /// The <see cref="DeviceConnectionStates"/> state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static Serializer.DeviceConnectionStates MapConnectionState(DeviceConnectionStates src)
    {
      // Any state other than eOnline or eOffline is written as eUnknown.
      switch (src)
      {
        case DeviceConnectionStates.eOnline:
          return Serializer.DeviceConnectionStates.eOnline;
        case DeviceConnectionStates.eOffline:
          return Serializer.DeviceConnectionStates.eOffline;
        default:
          return Serializer.DeviceConnectionStates.eUnknown;
      }
    }

    /// <summary>
    /// Maps Internal Data Access acquisition job state to <see cref="AcquisitionJobStateEnum"/>
    /// </summary>
    /// <param name="src">
    /// The Data Access acquisition job state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static AcquisitionJobStateEnum MapAcquisitionJobState(Serializer.AcquisitionJobStateEnum src)
    {
      // There is no unknown state here: any value other than Paused or Running falls back to Idle,
      // which makes IsAcquisitionJobExecuting false.
      switch (src)
      {
        case Serializer.AcquisitionJobStateEnum.Paused:
          return AcquisitionJobStateEnum.Paused;
        case Serializer.AcquisitionJobStateEnum.Running:
          return AcquisitionJobStateEnum.Running;
        default:
          return AcquisitionJobStateEnum.Idle;
      }
    }

    /// <summary>
    /// Maps <see cref="AcquisitionJobStateEnum"/> to Internal Data Access acquisition job state. 
    /// </summary>
    /// <param name="src">
    /// The <see cref="AcquisitionJobStateEnum"/> state.
    /// </param>
    /// <returns>
    /// The mapped state.
    /// </returns>
    private static Serializer.AcquisitionJobStateEnum MapAcquisitionJobState(AcquisitionJobStateEnum src)
    {
      // Any state other than Paused or Running is written as Idle.
      switch (src)
      {
        case AcquisitionJobStateEnum.Paused:
          return Serializer.AcquisitionJobStateEnum.Paused;
        case AcquisitionJobStateEnum.Running:
          return Serializer.AcquisitionJobStateEnum.Running;
        default:
          return Serializer.AcquisitionJobStateEnum.Idle;
      }
    }
    
    /// <summary>
    /// Gets or sets the notReady state.
    /// Related NLS strings in default is IDS_STATE_NON_READY 
    /// </summary>
    public DeviceReadyStates NotReadyState
    {
      get
      {
        return this.notReadyStateField;
      }

      set
      {
        // The property change is raised only on a real change, so setting the same value twice
        // notifies once; every setter below follows this rule.
        if (notReadyStateField != value)
        {
          notReadyStateField = value;
          this.OnPropertyChanged("NotReadyState");
        }
      }
    }

    /// <summary>
    /// Gets or sets the notReady type.
    /// </summary>
    public int NotReadyType
    {
      get
      {
        return this.notReadyTypeField;
      }

      set
      {
        if (notReadyTypeField != value)
        {
          notReadyTypeField = value;
          this.OnPropertyChanged("NotReadyType");
        }
      }
    }

    /// <summary>
    /// Gets or sets the notReady text.
    /// </summary>
    public string NotReadyText
    {
      get
      {
        return this.notReadyTextField;
      }

      set
      {
        // Strings compare by value here, so assigning an equal string raises no change, while
        // switching between null and an empty string does.
        if (notReadyTextField != value)
        {
          notReadyTextField = value;
          this.OnPropertyChanged("NotReadyText");
        }
      }
    }

    /// <summary>
    /// Gets or sets the error state.
    /// Related NLS strings in default is IDS_STATE_ERROR
    /// </summary>
    public DeviceErrorStates ErrorState
    {
      get
      {
        return this.errorStateField;
      }

      set
      {
        if (errorStateField != value)
        {
          errorStateField = value;
          this.OnPropertyChanged("ErrorState");
        }
      }
    }

    /// <summary>
    /// Gets or sets the error text.
    /// </summary>
    public string ErrorText
    {
      get
      {
        return this.errorTextField;
      }

      set
      {
        if (errorTextField != value)
        {
          errorTextField = value;
          this.OnPropertyChanged("ErrorText");
        }
      }
    }

    /// <summary>
    /// Gets or sets the run state.
    /// </summary>
    public DeviceRunStates RunState
    {
      get
      {
        return this.runStateField;
      }

      set
      {
        if (runStateField != value)
        {
          runStateField = value;
          this.OnPropertyChanged("RunState");
        }
      }
    }

    /// <summary>
    /// Gets or sets the runtime.
    /// </summary>
    public double Runtime
    {
      get
      {
        return this.runtimeField;
      }

      set
      {
        // Doubles compare exactly, so any tiny difference raises a change; NaN never equals
        // itself, so assigning NaN raises a change every time.
        if (runtimeField != value)
        {
          runtimeField = value;
          this.OnPropertyChanged("Runtime");
        }
      }
    }

    /// <summary>
    /// Gets or sets the posttime.
    /// </summary>
    public double Posttime
    {
      get
      {
        return this.posttimeField;
      }

      set
      {
        if (posttimeField != value)
        {
          posttimeField = value;
          this.OnPropertyChanged("Posttime");
        }
      }
    }

    /// <summary>
    /// Gets or sets the connection state.
    /// </summary>
    /// <value>
    /// The connection state.
    /// </value>
    public DeviceConnectionStates ConnectionState
    {
      get
      {
        return this.connectionStateField;
      }

      set
      {
        if (connectionStateField != value)
        {
          connectionStateField = value;
          this.OnPropertyChanged("ConnectionState");
        }
      }
    }

    /// <summary>
    /// Gets or sets the connection state text.
    /// </summary>
    /// <value>
    /// The connection state text.
    /// </value>
    public string ConnectionStateText
    {
      get
      {
        return this.connectionStateTextField;
      }

      set
      {
        if (connectionStateTextField != value)
        {
          connectionStateTextField = value;
          this.OnPropertyChanged("ConnectionStateText");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method runtime.
    /// </summary>
    public double MethodRuntime
    {
      get
      {
        return this.methodRuntimeField;
      }

      set
      {
        if (methodRuntimeField != value)
        {
          methodRuntimeField = value;
          this.OnPropertyChanged("MethodRuntime");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method posttime.
    /// </summary>
    public double MethodPosttime
    {
      get
      {
        return this.methodPosttimeField;
      }

      set
      {
        if (methodPosttimeField != value)
        {
          methodPosttimeField = value;
          this.OnPropertyChanged("MethodPosttime");
        }
      }
    }

    /// <summary>
    /// Gets or sets the acquisition job state.
    /// </summary>
    public AcquisitionJobStateEnum AcquisitionJobState
    {
      get
      {
        return this.acquisitionJobStateField;
      }

      set
      {
        // Setting this also raises a change for IsAcquisitionJobExecuting through
        // OnPropertyChanged below.
        if (acquisitionJobStateField != value)
        {
          acquisitionJobStateField = value;
          this.OnPropertyChanged("AcquisitionJobState");
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether an acquisition job is executing.
    /// </summary>
    public bool IsAcquisitionJobExecuting
    {
      get
      {
        // Both Paused and Running count as executing; only Idle does not.
        return this.AcquisitionJobState != AcquisitionJobStateEnum.Idle;
      }
    }

    /// <summary>
    /// Gets or sets the notifyOnAccessRightsChanged field.
    /// </summary>
    public int NotifyOnAccessRightsChanged
    {
      get
      {
        return this.notifyOnAccessRightsChangedField;
      }

      set
      {
        if (notifyOnAccessRightsChangedField != value)
        {
          notifyOnAccessRightsChangedField = value;
          this.OnPropertyChanged("NotifyOnAccessRightsChanged");
        }
      }
    }

    /// <summary>
    /// Gets the EMF status.
    /// </summary>
    public EMFStatusType EMFStatus
    {
      get
      {
        return this.eMFStatusField;
      }
    }
    
    /// <summary>
    /// Explicit interface member that exposes the same nested instance through the interface type.
    /// </summary>
    IEMFStatus ILCStatus.EMFStatus
    {
      get
      {
        return this.EMFStatus;
      }
    }

    /// <summary>
    /// Gets or sets the firmware version.
    /// </summary>
    public string FirmwareVersion
    {
      get
      {
        return this.firmwareVersionField;
      }

      set
      {
        if (firmwareVersionField != value)
        {
          firmwareVersionField = value;
          this.OnPropertyChanged("FirmwareVersion");
        }
      }
    }

    /// <summary>
    /// Gets or sets the runtime_ unit.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Runtime_Unit
    {
      get
      {
        return this.runtime_UnitField;
      }

      set
      {
        if (runtime_UnitField != value)
        {
          runtime_UnitField = value;
          this.OnPropertyChanged("Runtime_Unit");
        }
      }
    }

    /// <summary>
    /// Gets or sets the runtime_ format string.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Runtime_FormatString
    {
      get
      {
        return this.runtime_FormatStringField;
      }

      set
      {
        if (runtime_FormatStringField != value)
        {
          runtime_FormatStringField = value;
          this.OnPropertyChanged("Runtime_FormatString");
        }
      }
    }

    /// <summary>
    /// Gets or sets the runtime_ input mask.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Runtime_InputMask
    {
      get
      {
        return this.runtime_InputMaskField;
      }

      set
      {
        if (runtime_InputMaskField != value)
        {
          runtime_InputMaskField = value;
          this.OnPropertyChanged("Runtime_InputMask");
        }
      }
    }

    /// <summary>
    /// Gets or sets the posttime_ unit.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Posttime_Unit
    {
      get
      {
        return this.posttime_UnitField;
      }

      set
      {
        if (posttime_UnitField != value)
        {
          posttime_UnitField = value;
          this.OnPropertyChanged("Posttime_Unit");
        }
      }
    }

    /// <summary>
    /// Gets or sets the posttime_ format string.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Posttime_FormatString
    {
      get
      {
        return this.posttime_FormatStringField;
      }

      set
      {
        if (posttime_FormatStringField != value)
        {
          posttime_FormatStringField = value;
          this.OnPropertyChanged("Posttime_FormatString");
        }
      }
    }

    /// <summary>
    /// Gets or sets the posttime_ input mask.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Posttime_InputMask
    {
      get
      {
        return this.posttime_InputMaskField;
      }

      set
      {
        if (posttime_InputMaskField != value)
        {
          posttime_InputMaskField = value;
          this.OnPropertyChanged("Posttime_InputMask");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method runtime_ unit.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MethodRuntime_Unit
    {
      get
      {
        return this.methodRuntime_UnitField;
      }

      set
      {
        if (methodRuntime_UnitField != value)
        {
          methodRuntime_UnitField = value;
          this.OnPropertyChanged("MethodRuntime_Unit");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method runtime_ format string.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MethodRuntime_FormatString
    {
      get
      {
        return this.methodRuntime_FormatStringField;
      }

      set
      {
        if (methodRuntime_FormatStringField != value)
        {
          methodRuntime_FormatStringField = value;
          this.OnPropertyChanged("MethodRuntime_FormatString");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method runtime_ input mask.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MethodRuntime_InputMask
    {
      get
      {
        return this.methodRuntime_InputMaskField;
      }

      set
      {
        if (methodRuntime_InputMaskField != value)
        {
          methodRuntime_InputMaskField = value;
          this.OnPropertyChanged("MethodRuntime_InputMask");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method posttime_ unit.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MethodPosttime_Unit
    {
      get
      {
        return this.methodPosttime_UnitField;
      }

      set
      {
        if (methodPosttime_UnitField != value)
        {
          methodPosttime_UnitField = value;
          this.OnPropertyChanged("MethodPosttime_Unit");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method posttime_ format string.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MethodPosttime_FormatString
    {
      get
      {
        return this.methodPosttime_FormatStringField;
      }

      set
      {
        if (methodPosttime_FormatStringField != value)
        {
          methodPosttime_FormatStringField = value;
          this.OnPropertyChanged("MethodPosttime_FormatString");
        }
      }
    }

    /// <summary>
    /// Gets or sets the method posttime_ input mask.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string MethodPosttime_InputMask
    {
      get
      {
        return this.methodPosttime_InputMaskField;
      }

      set
      {
        if (methodPosttime_InputMaskField != value)
        {
          methodPosttime_InputMaskField = value;
          this.OnPropertyChanged("MethodPosttime_InputMask");
        }
      }
    }

    /// <summary>
    /// Gets/sets whether an error method is defined
    /// </summary>
    public bool ErrorMethodDefined
    {
      get
      {
        return this.m_errorMethodDefinedField;
      }
      set
      {
        if (this.m_errorMethodDefinedField != value)
        {
          this.m_errorMethodDefinedField = value;
          this.OnPropertyChanged("ErrorMethodDefined");
        }
      }
    }

    /// <summary>
    /// Gets/sets whether error method can be used on sample error
    /// </summary>
    public bool ErrorMethodSupported
    {
      get
      {
        return this.m_errorMethodSupportedField;
      }
      set
      {
        if (this.m_errorMethodSupportedField != value)
        {
          this.m_errorMethodSupportedField = value;
          this.OnPropertyChanged("ErrorMethodSupported");
        }
      }
    }

    /// <summary>
    /// The on property changed.
    /// </summary>
    /// <param name="propertyName">
    /// The property name.
    /// </param>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      // IsAcquisitionJobExecuting has no setter, so its change is raised here whenever the state
      // it is derived from changes; a new derived property needs its own case here.
      switch (propertyName)
      {
        case "AcquisitionJobState":
          this.OnPropertyChanged("IsAcquisitionJobExecuting");
          break;
      }
    }

    /// <summary>
    /// The on copy from.
    /// </summary>
    /// <param name="src">
    /// The src.
    /// </param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // src must be an LCStatusBaseType; any other type throws InvalidCastException. Each
      // assignment goes through its setter, so only values that differ raise changes.
      this.NotReadyState = ((LCStatusBaseType)src).NotReadyState;
      this.NotReadyType = ((LCStatusBaseType)src).NotReadyType;
      this.NotReadyText = ((LCStatusBaseType)src).NotReadyText;
      this.ErrorState = ((LCStatusBaseType)src).ErrorState;
      this.ErrorText = ((LCStatusBaseType)src).ErrorText;
      this.RunState = ((LCStatusBaseType)src).RunState;
      // The unit, format string and input mask properties are not copied here, nor written to or
      // read from the serialized form below, so they keep their current values.
      this.Runtime = ((LCStatusBaseType)src).Runtime;
      this.Posttime = ((LCStatusBaseType)src).Posttime;
      this.ConnectionState = ((LCStatusBaseType)src).ConnectionState;
      this.ConnectionStateText = ((LCStatusBaseType)src).ConnectionStateText;
      this.MethodRuntime = ((LCStatusBaseType)src).MethodRuntime;
      this.MethodPosttime = ((LCStatusBaseType)src).MethodPosttime;
      this.AcquisitionJobState = ((LCStatusBaseType)src).AcquisitionJobState;
      this.NotifyOnAccessRightsChanged = ((LCStatusBaseType)src).NotifyOnAccessRightsChanged;
      // The nested EMF status is copied in place rather than replaced, so holders of the existing
      // instance see the new values.
      this.EMFStatus.CopyFrom(((LCStatusBaseType)src).EMFStatus);
      this.FirmwareVersion = ((LCStatusBaseType)src).FirmwareVersion;
      this.ErrorMethodDefined = ((LCStatusBaseType)src).ErrorMethodDefined;
      this.ErrorMethodSupported = ((LCStatusBaseType)src).ErrorMethodSupported;
    }

    /// <summary>
    /// The on copy from serializer.
    /// </summary>
    /// <param name="serObj">
    /// The serialized object.
    /// </param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      // serObj must be a Serializer.LCStatusBaseType; any other type throws InvalidCastException.
      base.OnCopyFromSerializer(serObj);
      Serializer.LCStatusBaseType ser = (Serializer.LCStatusBaseType)serObj;
      this.NotReadyState = MapReadyState(ser.NotReadyState);
      this.NotReadyType = ser.NotReadyType;
      this.NotReadyText = FromSerString(ser.NotReadyText);
      this.ErrorState = MapErrorState(ser.ErrorState);
      this.ErrorText = FromSerString(ser.ErrorText);
      this.RunState = MapRunState(ser.RunState);
      // Doubles are read through FromSerDouble but written back below as plain assignments, so the
      // two directions are not symmetric.
      this.Runtime = FromSerDouble(ser.Runtime);
      this.Posttime = FromSerDouble(ser.Posttime);
      this.ConnectionState = MapConnectionState(ser.ConnectionState);
      this.ConnectionStateText = FromSerString(ser.ConnectionStateText);
      this.MethodRuntime = FromSerDouble(ser.MethodRuntime);
      this.MethodPosttime = FromSerDouble(ser.MethodPosttime);
      this.AcquisitionJobState = MapAcquisitionJobState(((Serializer.LCStatusBaseType)serObj).AcquisitionJobState);
      this.NotifyOnAccessRightsChanged = ser.NotifyOnAccessRightsChanged;
      // The nested status is filled in place, keeping the instance that was registered in the
      // constructor.
      this.EMFStatus.FromSerializer(ser.EMFStatus);
      this.FirmwareVersion = FromSerString(ser.FirmwareVersion);
      this.ErrorMethodDefined = ser.ErrorMethodDefined;
      this.ErrorMethodSupported = ser.ErrorMethodSupported;
    }

    /// <summary>
    /// The on copy to serializer.
    /// </summary>
    /// <param name="serObj">
    /// The serialized object.
    /// </param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.LCStatusBaseType ser = (Serializer.LCStatusBaseType)serObj;
      // Enums are converted through the Map methods, so values outside the known set are written
      // as eUnknown or, for the job state, Idle.
      ser.NotReadyState = MapReadyState(this.NotReadyState);
      ser.NotReadyType = this.NotReadyType;
      ser.NotReadyText = ToSerString(this.NotReadyText);
      ser.ErrorState = MapErrorState(this.ErrorState);
      ser.ErrorText = ToSerString(this.ErrorText);
      ser.RunState = MapRunState(this.RunState);
      ser.Runtime = this.Runtime;
      ser.Posttime = this.Posttime;
      ser.ConnectionState = MapConnectionState(this.ConnectionState);
      ser.ConnectionStateText = ToSerString(this.ConnectionStateText);
      ser.MethodRuntime = this.MethodRuntime;
      ser.MethodPosttime = this.MethodPosttime;
      ser.AcquisitionJobState = MapAcquisitionJobState(this.AcquisitionJobState);
      ser.NotifyOnAccessRightsChanged = this.NotifyOnAccessRightsChanged;
      // A fresh serializer object from the nested status replaces whatever ser.EMFStatus held
      // before.
      ser.EMFStatus = (Serializer.EMFStatusType)this.EMFStatus.ToSerializer();
      ser.FirmwareVersion = ToSerString(this.FirmwareVersion);
      ser.ErrorMethodDefined = this.ErrorMethodDefined;
      ser.ErrorMethodSupported = this.ErrorMethodSupported;
    }
  }
}
