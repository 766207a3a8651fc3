/*
 * Holds CE status values as a bindable business object. It keeps scalar readings such as
 * temperatures and pressures, nested vial, voltage, current, power and execution objects, three
 * system-state enums and a list of per-position fill flags. Each setter that stores a field raises
 * a property-change notification only when the value differs. Pressure changes also notify the
 * unit-converted display values. Nested objects are created and registered once in the
 * constructors and then only updated in place. OnCopyFrom copies from another CEStatus, while
 * OnCopyFromSerializer and OnCopyToSerializer work with a serializer CEStatus, using private Map
 * overloads to translate enum values between the two type families.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using SerializerCET = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  /// <summary>
  /// Editable CE status.
  /// </summary>
  public sealed class CEStatus : LCStatusBaseType, ICEStatus
  {
    #region <<Private Members>>

    /// <summary>
    /// Backing fields for the readings. The pressures are held in the standard unit, because the
    /// *_DisplayValue properties treat the stored value as standard-unit input to their conversion.
    /// </summary>
    private double cassetteTemperatureField;
    private double trayTemperatureField;
    private double internalPressureField;
    private double externalPressureField;
    /// <summary>
    /// These vial objects are assigned only in the constructors, so every reference handed out by
    /// InletVial, OutletVial and ReplenishVial stays the live object.
    /// </summary>
    private VialInfoType inletVialField;
    private VialInfoType outletVialField;
    private VialInfoType replenishVialField;
    /// <summary>
    /// These flags are set from whether the serializer's vial is null when reading, and are passed
    /// along with each vial when writing to the serializer.
    /// </summary>
    private bool inletVialSpecifiedField;
    private bool outletVialSpecifiedField;
    private bool replenishVialSpecifiedField;
    /// <summary>
    /// Created in the constructors and never reassigned; the copy methods update these objects'
    /// contents through CopyFrom and FromSerializer.
    /// </summary>
    private VoltageInfoType voltageInfoField;
    private CurrentInfoType currentInfoField;
    private PowerInfoType powerInfoField;
    private ExecutionStateType executionStateField;
    private ActionExecutionInfoType actionExecutionInfoField;
    /// <summary>
    /// These hold business-side enum values; the serializer uses its own enum types, and the Map
    /// overloads translate between them.
    /// </summary>
    private ReplenishSystemStateEnum replenishSystemStateField;
    private PressureSystemStateEnum pressureSystemStateField;
    private HighVoltageSystemStateEnum highVoltageSystemStateField;
    private bool isSystemInCassetteChangeModeField;

    private bool isSystemInBottleChangeModeField;

    /// <summary>
    /// Initialised at declaration, so the list exists before either constructor body registers it.
    /// The field is never reassigned, so anything bound to VialPositionFilledStates keeps seeing
    /// the same list.
    /// </summary>
    private BindingList<bool> vialPositionsFilledStateField = new BindingList<bool>();

    /// <summary>
    /// The temperature unit, format and input-mask strings are stored values set by callers, unlike
    /// the pressure counterparts, which are computed from the configuration on every read.
    /// </summary>
    private string cassetteTemperature_UnitField;
    private string cassetteTemperature_FormatStringField;
    private string cassetteTemperature_InputMaskField;
    private string trayTemperature_UnitField;
    private string trayTemperature_FormatStringField;
    private string trayTemperature_InputMaskField;

    #endregion << Private Members >>

    #region <<Constructors>>

    /// <summary>
    /// Builds every nested object with this status as its owner before any of them is registered.
    /// The fill-state list starts empty here.
    /// </summary>
    public CEStatus(CEConfig configuration)
      : base(configuration)
    {
      this.voltageInfoField = new VoltageInfoType(this);
      this.currentInfoField = new CurrentInfoType(this);
      this.powerInfoField = new PowerInfoType(this);
      this.executionStateField = new ExecutionStateType(this);
      this.actionExecutionInfoField = new ActionExecutionInfoType(this);

      this.inletVialField = new VialInfoType(this);
      this.outletVialField = new VialInfoType(this);
      this.replenishVialField = new VialInfoType(this);

      // Each nested member is registered with the base class after it is constructed; a new nested
      // member needs both steps to be handled like the others.
      this.RegisterNestedObject(voltageInfoField);
      this.RegisterNestedObject(currentInfoField);
      this.RegisterNestedObject(powerInfoField);
      this.RegisterNestedObject(executionStateField);
      this.RegisterNestedObject(actionExecutionInfoField);
      this.RegisterNestedObject(inletVialField);
      this.RegisterNestedObject(outletVialField);
      this.RegisterNestedObject(replenishVialField);
      this.RegisterNestedScalarList(vialPositionsFilledStateField);
    }

    /// <summary>
    /// Creates the nested objects as copies of the values in defaultData. The vial position list is
    /// registered as in the other constructor; its contents are not taken from defaultData.
    /// Scalar fields are left to the base constructor.
    /// </summary>
    public CEStatus(CEConfig configuration, CEStatus defaultData)
      : base(configuration, defaultData)
    {
      // defaultData is dereferenced here without a check, so passing null fails with a
      // NullReferenceException at the latest on this line.
      this.voltageInfoField = new VoltageInfoType(this, defaultData.VoltageInfo);
      this.currentInfoField = new CurrentInfoType(this, defaultData.CurrentInfo);
      this.powerInfoField = new PowerInfoType(this, defaultData.PowerInfo);
      this.executionStateField = new ExecutionStateType(this, defaultData.ExecutionState);
      this.actionExecutionInfoField = new ActionExecutionInfoType(this, defaultData.ActionExecutionInfo);

      this.inletVialField = new VialInfoType(this, defaultData.InletVial);
      this.outletVialField = new VialInfoType(this, defaultData.OutletVial);
      this.replenishVialField = new VialInfoType(this, defaultData.ReplenishVial);

      // Registration happens in the same order as in the other constructor, so both ways of
      // building the object register the same members.
      this.RegisterNestedObject(voltageInfoField);
      this.RegisterNestedObject(currentInfoField);
      this.RegisterNestedObject(powerInfoField);
      this.RegisterNestedObject(executionStateField);
      this.RegisterNestedObject(actionExecutionInfoField);
      this.RegisterNestedObject(inletVialField);
      this.RegisterNestedObject(outletVialField);
      this.RegisterNestedObject(replenishVialField);
      this.RegisterNestedScalarList(vialPositionsFilledStateField);
    }

    #endregion Constructors

    #region <<Public READ Access Members>>

    /// <summary>
    /// Builds a new list on every call, so a caller can change its copy without affecting others.
    /// Each localized resource text is paired with its enum value, and entries appear in Add order:
    /// Off, EmptyVial, FillVial.
    /// </summary>
    public static List<EnumerationValue> GetReplenishSystemStateStringList()
    {
      List<EnumerationValue> result = new List<EnumerationValue>();


      result.Add(new EnumerationValue(CEStatusResources.Enum_ReplenishSystemStateEnum_Off, ReplenishSystemStateEnum.Off));
      result.Add(new EnumerationValue(CEStatusResources.Enum_ReplenishSystemStateEnum_EmptyVial, ReplenishSystemStateEnum.EmptyVial));
      result.Add(new EnumerationValue(CEStatusResources.Enum_ReplenishSystemStateEnum_FillVial, ReplenishSystemStateEnum.FillVial));

      return result;
    }

    /// <summary>
    /// Returns six entries in Add order, starting with Off, each built fresh on every call.
    /// </summary>
    public static List<EnumerationValue> GetPressureSystemStateStringList()
    {
      List<EnumerationValue> result = new List<EnumerationValue>();


      result.Add(new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_Off, PressureSystemStateEnum.Off));
      result.Add(new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_InternalPressureInlet, PressureSystemStateEnum.InternalPressureInlet));
      result.Add(new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_InternalHighPressureInlet, PressureSystemStateEnum.InternalHighPressureInlet));
      result.Add(new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_ExternalPressureInlet, PressureSystemStateEnum.ExternalPressureInlet));
      result.Add(new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_ExternalPressureOutlet, PressureSystemStateEnum.ExternalPressureOutlet));
      result.Add(new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_ExternalPressureInletOutlet, PressureSystemStateEnum.ExternalPressureInletOutlet));

      return result;
    }

    /// <summary>
    /// Returns two entries, Inactive first and then Active.
    /// </summary>
    public static List<EnumerationValue> GetHighVoltageSystemStateStringList()
    {
      List<EnumerationValue> result = new List<EnumerationValue>();


      result.Add(new EnumerationValue(CEStatusResources.Enum_HighVoltageSystemStateEnum_Inactive, HighVoltageSystemStateEnum.Inactive));
      result.Add(new EnumerationValue(CEStatusResources.Enum_HighVoltageSystemStateEnum_Active, HighVoltageSystemStateEnum.Active));

      return result;
    }

    #endregion << Public READ Access Members >>

    #region Map enum type from old SC to new SC

    /// <summary>
    /// Translates a serializer replenish state into the business enum by matching member names. Any
    /// value without a case, such as an undefined integer cast to the enum, throws a plain
    /// Exception. OnCopyFromSerializer uses this overload.
    /// </summary>
    private static ReplenishSystemStateEnum MapReplenishSystemStateEnum(
                                            SerializerCET.ReplenishSystemStateEnum src)
    {
      switch (src)
      {
        case Serializer.ReplenishSystemStateEnum.EmptyVial:
          return ReplenishSystemStateEnum.EmptyVial;
        case Serializer.ReplenishSystemStateEnum.FillVial:
          return ReplenishSystemStateEnum.FillVial;
        case Serializer.ReplenishSystemStateEnum.Off:
          return ReplenishSystemStateEnum.Off;
        default:
          throw new Exception("wrong enum value in MapReplenishSystemStateEnum");
      }
    }

    /// <summary>
    /// The reverse direction, used by OnCopyToSerializer. The compiler chooses between the two
    /// overloads by parameter type, since they share a name.
    /// </summary>
    private static SerializerCET.ReplenishSystemStateEnum MapReplenishSystemStateEnum(
                                    ReplenishSystemStateEnum src)
    {
      switch (src)
      {
        case ReplenishSystemStateEnum.EmptyVial:
          return Serializer.ReplenishSystemStateEnum.EmptyVial;
        case ReplenishSystemStateEnum.FillVial:
          return Serializer.ReplenishSystemStateEnum.FillVial;
        case ReplenishSystemStateEnum.Off:
          return SerializerCET.ReplenishSystemStateEnum.Off;
        default:
          throw new Exception("wrong enum value in MapReplenishSystemStateEnum");
      }
    }

    /// <summary>
    /// Covers the six pressure states one to one; anything else throws, which aborts
    /// OnCopyFromSerializer partway through the copy.
    /// </summary>
    private static PressureSystemStateEnum MapPressureSystemStateEnum(
                                      SerializerCET.PressureSystemStateEnum src)
    {
      switch (src)
      {
        case SerializerCET.PressureSystemStateEnum.ExternalPressureInlet:
          return PressureSystemStateEnum.ExternalPressureInlet;
        case SerializerCET.PressureSystemStateEnum.ExternalPressureInletOutlet:
          return PressureSystemStateEnum.ExternalPressureInletOutlet;
        case SerializerCET.PressureSystemStateEnum.ExternalPressureOutlet:
          return PressureSystemStateEnum.ExternalPressureOutlet;
        case SerializerCET.PressureSystemStateEnum.InternalHighPressureInlet:
          return PressureSystemStateEnum.InternalHighPressureInlet;
        case SerializerCET.PressureSystemStateEnum.InternalPressureInlet:
          return PressureSystemStateEnum.InternalPressureInlet;
        case SerializerCET.PressureSystemStateEnum.Off:
          return PressureSystemStateEnum.Off;
        default:
          throw new Exception("wrong enum value in MapPressureSystemStateEnum");
      }
    }

    /// <summary>
    /// The reverse pressure mapping for OnCopyToSerializer; a new business enum member needs a case
    /// here and in the overload above, or copying that value throws.
    /// </summary>
    private static SerializerCET.PressureSystemStateEnum MapPressureSystemStateEnum(
                                        PressureSystemStateEnum src)
    {
      switch (src)
      {
        case PressureSystemStateEnum.ExternalPressureInlet:
          return SerializerCET.PressureSystemStateEnum.ExternalPressureInlet;
        case PressureSystemStateEnum.ExternalPressureInletOutlet:
          return SerializerCET.PressureSystemStateEnum.ExternalPressureInletOutlet;
        case PressureSystemStateEnum.ExternalPressureOutlet:
          return SerializerCET.PressureSystemStateEnum.ExternalPressureOutlet;
        case PressureSystemStateEnum.InternalHighPressureInlet:
          return SerializerCET.PressureSystemStateEnum.InternalHighPressureInlet;
        case PressureSystemStateEnum.InternalPressureInlet:
          return SerializerCET.PressureSystemStateEnum.InternalPressureInlet;
        case PressureSystemStateEnum.Off:
          return SerializerCET.PressureSystemStateEnum.Off;
        default:
          throw new Exception("wrong enum value in MapPressureSystemStateEnum");
      }
    }

    /// <summary>
    /// There are two high-voltage states and each maps to the member with the same name; any other
    /// value throws.
    /// </summary>
    private static HighVoltageSystemStateEnum MapHighVoltageSystemStateEnum(
                                          SerializerCET.HighVoltageSystemStateEnum src)
    {
      switch (src)
      {
        case SerializerCET.HighVoltageSystemStateEnum.Active:
          return HighVoltageSystemStateEnum.Active;
        case SerializerCET.HighVoltageSystemStateEnum.Inactive:
          return HighVoltageSystemStateEnum.Inactive;
        default:
          throw new Exception("wrong enum value in MapHighVoltageSystemStateEnum");
      }
    }

    /// <summary>
    /// The reverse high-voltage mapping, used when writing to the serializer.
    /// </summary>
    private static SerializerCET.HighVoltageSystemStateEnum MapHighVoltageSystemStateEnum(
                                                            HighVoltageSystemStateEnum src)
    {
      switch (src)
      {
        case HighVoltageSystemStateEnum.Active:
          return SerializerCET.HighVoltageSystemStateEnum.Active;
        case HighVoltageSystemStateEnum.Inactive:
          return SerializerCET.HighVoltageSystemStateEnum.Inactive;
        default:
          throw new Exception("wrong enum value in MapHighVoltageSystemStateEnum");
      }
    }
    #endregion

    #region <<AssemblyCommands>>

    /// <summary>
    /// Stored as given, with no unit conversion. The display unit, format and mask come from the
    /// separate CassetteTemperature_* string properties.
    /// </summary>
    public double CassetteTemperature
    {
      get
      {
        return this.cassetteTemperatureField;
      }
      set
      {
        // Change guard: assigning the stored value raises nothing, so setting 25.0 when 25.0 is
        // held is silent. Because NaN never equals itself, assigning NaN raises a notification
        // every time.
        if (this.cassetteTemperatureField != value)
        {
          this.cassetteTemperatureField = value;
          this.OnPropertyChanged("CassetteTemperature");
        }
      }
    }

    public double TrayTemperature
    {
      get
      {
        return this.trayTemperatureField;
      }
      set
      {
        // Follows the same guard as CassetteTemperature.
        if (this.trayTemperatureField != value)
        {
          this.trayTemperatureField = value;
          this.OnPropertyChanged("TrayTemperature");
        }
      }
    }

    /// <summary>
    /// Gets or sets the internal pressure.
    /// </summary>
    /// <value>The internal pressure.</value>
    public double InternalPressure
    {
      get
      {
        return this.internalPressureField;
      }
      set
      {
        if (this.internalPressureField != value)
        {
          this.internalPressureField = value;
          this.OnPropertyChanged("InternalPressure");
        }
      }
    }

    /// <summary>
    /// Reads convert the stored standard-unit pressure into the unit configured on the root
    /// configuration. Writes convert back and go through InternalPressure, so its change guard and
    /// both notifications apply. Root.Configuration must be a CEConfig, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public double InternalPressure_DisplayValue
    {
      get
      {
        return ConversionHelper.PressureStandardToConfiguredUnit(this, "InternalPressure",
          InternalPressure, (CEConfig)Root.Configuration);
      }
      set
      {
        // A value typed in the configured unit is stored in the standard unit, and the
        // property-name argument tells the helper which pressure is being converted.
        InternalPressure = ConversionHelper.PressureConfiguredUnitToStandard(this, "InternalPressure",
           value, (CEConfig)Root.Configuration);
      }
    }

    /// <summary>
    /// Gets or sets the external pressure.
    /// </summary>
    /// <value>The external pressure.</value>
    public double ExternalPressure
    {
      get
      {
        return this.externalPressureField;
      }
      set
      {
        if (this.externalPressureField != value)
        {
          this.externalPressureField = value;
          this.OnPropertyChanged("ExternalPressure");
        }
      }
    }

    /// <summary>
    /// Uses the same conversion pair as InternalPressure_DisplayValue, keyed by the property name
    /// ExternalPressure.
    /// </summary>
    public double ExternalPressure_DisplayValue
    {
      get
      {
        return ConversionHelper.PressureStandardToConfiguredUnit(this, "ExternalPressure",
          ExternalPressure, (CEConfig)Root.Configuration);
      }
      set
      {
        // Writing goes through ExternalPressure, which raises both ExternalPressure and
        // ExternalPressure_DisplayValue when the converted value differs.
        ExternalPressure = ConversionHelper.PressureConfiguredUnitToStandard(this, "ExternalPressure",
           value, (CEConfig)Root.Configuration);
      }
    }

    /// <summary>
    /// Gets the inlet vial info.
    /// </summary>
    /// <value>The inlet vial info.</value>
    public VialInfoType InletVial
    {
      // There is no setter, so callers change the inlet vial by editing this instance in place.
      get
      {
        return this.inletVialField;
      }
    }

    /// <summary>
    /// This explicit interface implementation exposes the same instance through IVialInfo, without
    /// a second field.
    /// </summary>
    IVialInfo ICEStatus.InletVial
    {
      get
      {
        return InletVial;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether Inlet Vial is specified.
    /// </summary>
    /// <value>Specified of Inlet Vial.</value>
    public bool InletVialSpecified
    {
      get
      {
        return this.inletVialSpecifiedField;
      }
      set
      {
        // Toggling the flag does not touch the vial's contents; the two are copied separately in
        // OnCopyFrom.
        if (this.inletVialSpecifiedField != value)
        {
          this.inletVialSpecifiedField = value;
          this.OnPropertyChanged("InletVialSpecified");
        }
      }
    }

    /// <summary>
    /// The interface setter goes through the public property, so the change guard and the
    /// notification still apply.
    /// </summary>
    bool ICEStatus.InletVialSpecified
    {
      get
      {
        return InletVialSpecified;
      }
      set
      {
        InletVialSpecified = value;
      }
    }

    /// <summary>
    /// Gets the outlet vial info.
    /// </summary>
    /// <value>The outlet vial info.</value>
    public VialInfoType OutletVial
    {
      get
      {
        return this.outletVialField;
      }
    }

    /// <summary>
    /// Returns the same outlet vial instance as the public property.
    /// </summary>
    IVialInfo ICEStatus.OutletVial
    {
      get
      {
        return OutletVial;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether Outlet Vial is specified.
    /// </summary>
    /// <value>Specified of Outlet Vial.</value>
    public bool OutletVialSpecified
    {
      get
      {
        return this.outletVialSpecifiedField;
      }
      set
      {
        if (this.outletVialSpecifiedField != value)
        {
          this.outletVialSpecifiedField = value;
          this.OnPropertyChanged("OutletVialSpecified");
        }
      }
    }

    /// <summary>
    /// Delegates to OutletVialSpecified so that interface callers also trigger notifications.
    /// </summary>
    bool ICEStatus.OutletVialSpecified
    {
      get
      {
        return OutletVialSpecified;
      }
      set
      {
        OutletVialSpecified = value;
      }
    }

    /// <summary>
    /// Gets the replenish vial info.
    /// </summary>
    /// <value>The replenish vial info.</value>
    public VialInfoType ReplenishVial
    {
      get
      {
        return this.replenishVialField;
      }
    }

    /// <summary>
    /// Returns the same replenish vial instance as the public property.
    /// </summary>
    IVialInfo ICEStatus.ReplenishVial
    {
      get
      {
        return ReplenishVial;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether Replenish Vial is specified.
    /// </summary>
    /// <value>Specified of Replenish Vial.</value>
    public bool ReplenishVialSpecified
    {
      get
      {
        return this.replenishVialSpecifiedField;
      }
      set
      {
        if (this.replenishVialSpecifiedField != value)
        {
          this.replenishVialSpecifiedField = value;
          this.OnPropertyChanged("ReplenishVialSpecified");
        }
      }
    }

    /// <summary>
    /// Delegates to ReplenishVialSpecified, following the inlet and outlet pattern.
    /// </summary>
    bool ICEStatus.ReplenishVialSpecified
    {
      get
      {
        return ReplenishVialSpecified;
      }
      set
      {
        ReplenishVialSpecified = value;
      }
    }

    /// <summary>
    /// Get-only: the voltage object is created in the constructor and afterwards updated only in
    /// place by CopyFrom and FromSerializer.
    /// </summary>
    public VoltageInfoType VoltageInfo
    {
      get
      {
        return this.voltageInfoField;
      }
    }

    IVoltageInfo ICEStatus.VoltageInfo
    {
      get
      {
        return this.VoltageInfo;
      }
    }

    public CurrentInfoType CurrentInfo
    {
      get
      {
        return this.currentInfoField;
      }
    }

    ICurrentInfo ICEStatus.CurrentInfo
    {
      get
      {
        return this.CurrentInfo;
      }
    }

    public PowerInfoType PowerInfo
    {
      get
      {
        return this.powerInfoField;
      }
    }

    IPowerInfo ICEStatus.PowerInfo
    {
      get
      {
        return this.PowerInfo;
      }
    }

    public ExecutionStateType ExecutionState
    {
      get
      {
        return this.executionStateField;
      }
    }

    IExecutionState ICEStatus.ExecutionState
    {
      get
      {
        return this.ExecutionState;
      }
    }

    public ActionExecutionInfoType ActionExecutionInfo
    {
      get
      {
        return this.actionExecutionInfoField;
      }
    }

    /// <summary>
    /// Returns the backing field directly, which is the same object the public ActionExecutionInfo
    /// returns.
    /// </summary>
    IActionExecutionInfo ICEStatus.ActionExecutionInfo
    {
      get
      {
        return this.actionExecutionInfoField;
      }
    }


    /// <summary>
    /// A plain flag with a change guard; the copy methods transfer it together with
    /// IsSystemInBottleChangeMode.
    /// </summary>
    public bool IsSystemInCassetteChangeMode
    {
      get
      {
        return isSystemInCassetteChangeModeField;
      }
      set
      {
        if (this.isSystemInCassetteChangeModeField != value)
        {
          this.isSystemInCassetteChangeModeField = value;
          this.OnPropertyChanged("IsSystemInCassetteChangeMode");
        }
      }
    }

    public bool IsSystemInBottleChangeMode
    {
      get
      {
        return isSystemInBottleChangeModeField;
      }
      set
      {
        if (this.isSystemInBottleChangeModeField != value)
        {
          this.isSystemInBottleChangeModeField = value;
          this.OnPropertyChanged("IsSystemInBottleChangeMode");
        }
      }
    }

    /// <summary>
    /// Holds a business enum value. Conversion to and from the serializer enum happens only in the
    /// copy methods, through the Map overloads.
    /// </summary>
    public ReplenishSystemStateEnum ReplenishSystemState
    {
      get
      {
        return replenishSystemStateField;
      }
      set
      {
        if (this.replenishSystemStateField != value)
        {
          this.replenishSystemStateField = value;
          this.OnPropertyChanged("ReplenishSystemState");
        }
      }
    }

    /// <summary>
    /// Any business value assigned here must have a case in the reverse Map overload, or
    /// OnCopyToSerializer throws.
    /// </summary>
    public PressureSystemStateEnum PressureSystemState
    {
      get
      {
        return pressureSystemStateField;
      }
      set
      {
        if (this.pressureSystemStateField != value)
        {
          this.pressureSystemStateField = value;
          this.OnPropertyChanged("PressureSystemState");
        }
      }
    }

    public HighVoltageSystemStateEnum HighVoltageSystemState
    {
      get
      {
        return highVoltageSystemStateField;
      }
      set
      {
        if (this.highVoltageSystemStateField != value)
        {
          this.highVoltageSystemStateField = value;
          this.OnPropertyChanged("HighVoltageSystemState");
        }
      }
    }

    /// <summary>
    /// Returns the live bindable list itself, so edits by callers change this object's state
    /// directly.
    /// </summary>
    public BindingList<bool> VialPositionFilledStates
    {
      get
      {
        return vialPositionsFilledStateField;
      }
    }

    /// <summary>
    /// This iterator reads the live list lazily each time it is enumerated, so interface callers
    /// see later changes but cannot modify the list through this view. Changing the list while
    /// enumerating throws InvalidOperationException.
    /// </summary>
    IEnumerable<bool> ICEStatus.VialPositionFilledStates
    {
      get
      {
        foreach (bool b in VialPositionFilledStates)
          yield return b;
      }
    }
    #endregion <<AssemblyCommands>>

    #region <<Data Bindings to express to UI>>

    /// <summary>
    /// Gets Units of Temperature of CassetteTemperature.
    /// </summary>
    /// <value>Units of Temperature of CassetteTemperature.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CassetteTemperature_Unit
    {
      // A stored string carrying the same two attributes as the other display-helper strings. It
      // is copied by OnCopyFrom but not by the serializer methods.
      get
      {
        return this.cassetteTemperature_UnitField;
      }
      set
      {
        if (this.cassetteTemperature_UnitField != value)
        {
          this.cassetteTemperature_UnitField = value;
          this.OnPropertyChanged("CassetteTemperature_Unit");
        }
      }
    }

    /// <summary>
    /// Gets the format string of CassetteTemperature.
    /// </summary>
    /// <value>Format string of CassetteTemperature.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CassetteTemperature_FormatString
    {
      get
      {
        return this.cassetteTemperature_FormatStringField;
      }
      set
      {
        // Uses the same change guard as the numeric properties; a null and an empty string count
        // as different.
        if (this.cassetteTemperature_FormatStringField != value)
        {
          this.cassetteTemperature_FormatStringField = value;
          this.OnPropertyChanged("CassetteTemperature_FormatString");
        }
      }
    }

    /// <summary>
    /// Gets the input mask of CassetteTemperature.
    /// </summary>
    /// <value>Input mask of CassetteTemperature.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CassetteTemperature_InputMask
    {
      get
      {
        return this.cassetteTemperature_InputMaskField;
      }
      set
      {
        if (this.cassetteTemperature_InputMaskField != value)
        {
          this.cassetteTemperature_InputMaskField = value;
          this.OnPropertyChanged("CassetteTemperature_InputMask");
        }
      }
    }

    /// <summary>
    /// Gets Units of temperature of TrayTemperature.
    /// </summary>
    /// <value>Units of temperature of TrayTemperature.</value>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string TrayTemperature_Unit
    {
      // Set by callers; nothing in this class derives it from the configuration.
      get
      {
        return this.trayTemperature_UnitField;
      }
      set
      {
        if (this.trayTemperature_UnitField != value)
        {
          this.trayTemperature_UnitField = value;
          this.OnPropertyChanged("TrayTemperature_Unit");
        }
      }
    }

    /// <summary>
    /// Gets the format string of TrayTemperature.
    /// </summary>
    /// <value>Format string of TrayTemperature.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string TrayTemperature_FormatString
    {
      get
      {
        return this.trayTemperature_FormatStringField;
      }
      set
      {
        if (this.trayTemperature_FormatStringField != value)
        {
          this.trayTemperature_FormatStringField = value;
          this.OnPropertyChanged("TrayTemperature_FormatString");
        }
      }
    }

    /// <summary>
    /// Together with TrayTemperature_Unit and TrayTemperature_FormatString, this completes the
    /// stored display metadata for the tray reading.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string TrayTemperature_InputMask
    {
      get
      {
        return this.trayTemperature_InputMaskField;
      }
      set
      {
        if (this.trayTemperature_InputMaskField != value)
        {
          this.trayTemperature_InputMaskField = value;
          this.OnPropertyChanged("TrayTemperature_InputMask");
        }
      }
    }

    /// <summary>
    /// Gets Units of internal pressure.
    /// </summary>
    /// <value>Units of internal pressure.</value>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public String InternalPressure_Unit
    {
      get
      {
      // Computed from the configured pressure unit on every read. The setter ignores its value, so
      // no assignment, including the one in OnCopyFrom, changes what this returns.
      return ConversionHelper.GetConfiguredPressureUnit(this, "InternalPressure", (CEConfig)Root.Configuration);
      }
      set
      {
        // for serializer...
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public String InternalPressure_FormatString
    {
      get
      {
        // The format follows the configured unit, so it changes whenever the root configuration's
        // pressure unit changes, without a notification from this object.
        return ConversionHelper.GetConfiguredPressureUnitFormat(this, "InternalPressure", (CEConfig)Root.Configuration);
      }
      set
      {
        // for serializer...
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public String InternalPressure_InputMask
    {
      get
      {
        // Derived from the configuration in the same way; assignments have no effect.
        return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "InternalPressure", (CEConfig)Root.Configuration);
      }
      set
      {
        // for serializer...
      }
    }

    /// <summary>
    /// Gets Units of external pressure.
    /// </summary>
    /// <value>Units of external pressure.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public String ExternalPressure_Unit
    {
      get
      {
        // Uses the same lookup as InternalPressure_Unit, keyed by ExternalPressure, so the two may
        // resolve differently if the configuration distinguishes them.
        return ConversionHelper.GetConfiguredPressureUnit(this, "ExternalPressure", (CEConfig)Root.Configuration);
      }
      set
      {
        // for serializer...
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public String ExternalPressure_FormatString
    {
      get
      {
        // Read from configuration each time; the setter discards its value.
        return ConversionHelper.GetConfiguredPressureUnitFormat(this, "ExternalPressure", (CEConfig)Root.Configuration);
      }
      set
      {
        // for serializer...
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public String ExternalPressure_InputMask
    {
      get
      {
        // Computed, not stored, like the other pressure display strings.
        return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "ExternalPressure", (CEConfig)Root.Configuration);
      }
      set
      {
        // for serializer...
      }
    }

    #endregion <<Data Bindings to express to UI>>

    /// <summary>
    /// Raises the PropertyChanged notification and also notifies the
    /// dependent display value of a pressure.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      // The base notification comes first. A pressure change then re-enters this override with the
      // display-value name, which matches neither branch, so the recursion stops after one level.
      // Setting InternalPressure from 1.0 to 2.0 raises InternalPressure and then
      // InternalPressure_DisplayValue.
      base.OnPropertyChanged(propertyName);

      if (propertyName == "InternalPressure")
      {
        OnPropertyChanged("InternalPressure_DisplayValue");
      }
      else if (propertyName == "ExternalPressure")
      {
        OnPropertyChanged("ExternalPressure_DisplayValue");
      }
    }
    #region <<Serializer Stuff>>
    /// <summary>
    /// Create an object suitable for serialization.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      // Creates the serializer-side type that OnCopyToSerializer and OnCopyFromSerializer cast
      // their serObj argument to.
      return new SerializerCET.CEStatus();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The base state is copied first. src must be a CEStatus, or the cast throws
      // InvalidCastException.
      base.OnCopyFrom(src);
      CEStatus realsrc = (CEStatus)src;
      // Each assignment goes through the public setter, so only values that differ raise
      // notifications.
      this.CassetteTemperature = realsrc.CassetteTemperature;
      this.TrayTemperature = realsrc.TrayTemperature;
      this.InternalPressure = realsrc.InternalPressure;
      this.ExternalPressure = realsrc.ExternalPressure;

      // Nested objects copy their content in place rather than being replaced, so references held
      // by bindings stay valid. Vial contents are copied even when the source's Specified flag is
      // false.
      this.InletVial.CopyFrom(realsrc.InletVial);
      this.InletVialSpecified = realsrc.InletVialSpecified;
      this.OutletVial.CopyFrom(realsrc.OutletVial);
      this.OutletVialSpecified = realsrc.OutletVialSpecified;
      this.ReplenishVial.CopyFrom(realsrc.ReplenishVial);
      this.ReplenishVialSpecified = realsrc.ReplenishVialSpecified;

      this.VoltageInfo.CopyFrom(realsrc.VoltageInfo);
      this.CurrentInfo.CopyFrom(realsrc.CurrentInfo);
      this.PowerInfo.CopyFrom(realsrc.PowerInfo);
      this.ExecutionState.CopyFrom(realsrc.ExecutionState);
      this.ActionExecutionInfo.CopyFrom(realsrc.ActionExecutionInfo);

      this.CassetteTemperature_Unit = realsrc.CassetteTemperature_Unit;
      this.CassetteTemperature_FormatString = realsrc.CassetteTemperature_FormatString;
      this.CassetteTemperature_InputMask = realsrc.CassetteTemperature_InputMask;

      this.TrayTemperature_Unit = realsrc.TrayTemperature_Unit;
      this.TrayTemperature_FormatString = realsrc.TrayTemperature_FormatString;
      this.TrayTemperature_InputMask = realsrc.TrayTemperature_InputMask;

      // These setters ignore the assigned value, so the pressure unit, format and mask still
      // follow this object's own configuration rather than the source's.
      this.InternalPressure_Unit = realsrc.InternalPressure_Unit;
      this.InternalPressure_FormatString = realsrc.InternalPressure_FormatString;
      this.InternalPressure_InputMask = realsrc.InternalPressure_InputMask;
      
      this.ExternalPressure_Unit = realsrc.ExternalPressure_Unit;
      this.ExternalPressure_FormatString = realsrc.ExternalPressure_FormatString;
      this.ExternalPressure_InputMask = realsrc.ExternalPressure_InputMask;

      // The mode flags and the state enums are plain assignments with change guards; no mapping is
      // needed, because both sides use the business enum types.
      this.IsSystemInBottleChangeMode = realsrc.IsSystemInBottleChangeMode;
      this.IsSystemInCassetteChangeMode = realsrc.IsSystemInCassetteChangeMode;

      this.ReplenishSystemState = realsrc.ReplenishSystemState;
      this.PressureSystemState = realsrc.PressureSystemState;
      this.HighVoltageSystemState = realsrc.HighVoltageSystemState;

      // The fill states are copied into the existing list, which keeps its identity.
      ListHelper.Copy(this.VialPositionFilledStates, realsrc.VialPositionFilledStates);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      // serObj must be a serializer CEStatus, such as one from CreateSerializerObject; any other
      // type makes the cast throw.
      base.OnCopyFromSerializer(serObj);
      Serializer.CEStatus realserObj = (Serializer.CEStatus)serObj;
      // The readings pass through the statically imported FromSer* helpers before reaching the
      // change-guarded setters.
      this.CassetteTemperature = FromSerDouble(realserObj.CassetteTemperature);
      this.TrayTemperature = FromSerDouble(realserObj.TrayTemperature);
      this.InternalPressure = FromSerDouble(realserObj.InternalPressure);
      this.ExternalPressure = FromSerDouble(realserObj.ExternalPressure);

      // A null serializer vial clears the flag and leaves this vial's previous contents untouched;
      // only a present vial is read.
      this.InletVialSpecified = (realserObj.InletVial != null);
      if (this.InletVialSpecified)
        this.InletVial.FromSerializer(realserObj.InletVial);
      
      this.OutletVialSpecified = (realserObj.OutletVial != null);
      if (this.OutletVialSpecified)
        this.OutletVial.FromSerializer(realserObj.OutletVial);

      this.ReplenishVialSpecified = (realserObj.ReplenishVial != null);
      if (this.ReplenishVialSpecified)
        this.ReplenishVial.FromSerializer(realserObj.ReplenishVial);

      // Unlike the vials, these nested objects have no Specified flag and are read on every call.
      this.VoltageInfo.FromSerializer(realserObj.VoltageInfo);
      this.CurrentInfo.FromSerializer(realserObj.CurrentInfo);
      this.PowerInfo.FromSerializer(realserObj.PowerInfo);
      this.ExecutionState.FromSerializer(realserObj.ExecutionState);
      this.ActionExecutionInfo.FromSerializer(realserObj.ActionExecutionInfo);

      this.IsSystemInBottleChangeMode = FromSerBool(realserObj.IsSystemInBottleChangeMode);
      this.IsSystemInCassetteChangeMode = FromSerBool(realserObj.IsSystemInCassetteChangeMode);

      // Serializer values are mapped to business values first, so an unmapped value throws from
      // the Map overload before FromSerEnum is reached.
      this.ReplenishSystemState = FromSerEnum<ReplenishSystemStateEnum>(MapReplenishSystemStateEnum(realserObj.ReplenishSystemState));
      this.PressureSystemState = FromSerEnum<PressureSystemStateEnum>(MapPressureSystemStateEnum(realserObj.PressureSystemState));
      this.HighVoltageSystemState = FromSerEnum<HighVoltageSystemStateEnum>(MapHighVoltageSystemStateEnum(realserObj.HighVoltageSystemState));

      // Replaces the contents of the existing fill-state list from the serializer's list.
      ListHelper.Copy(this.VialPositionFilledStates, realserObj.VialPositionFilledStates);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      // This mirrors OnCopyFromSerializer: scalars are written directly, with pressures in the
      // stored standard unit rather than the display unit.
      base.OnCopyToSerializer(serObj);
      Serializer.CEStatus realserObj = (Serializer.CEStatus)serObj;
      realserObj.CassetteTemperature = this.CassetteTemperature;
      realserObj.TrayTemperature = this.TrayTemperature;
      realserObj.InternalPressure = this.InternalPressure;
      realserObj.ExternalPressure = this.ExternalPressure;

      // Each vial is passed with its Specified flag, as the counterpart of deriving that flag from
      // a null vial when reading.
      realserObj.InletVial = ToSerObject<SerializerCET.VialInfoType>(this.InletVial, this.InletVialSpecified);
      realserObj.OutletVial = ToSerObject<SerializerCET.VialInfoType>(this.OutletVial, this.OutletVialSpecified);
      realserObj.ReplenishVial = ToSerObject<SerializerCET.VialInfoType>(this.ReplenishVial, this.ReplenishVialSpecified);
      // Nested objects without a flag use the single-argument ToSerObject overload.
      realserObj.VoltageInfo = ToSerObject<SerializerCET.VoltageInfoType>(this.VoltageInfo);
      realserObj.CurrentInfo = ToSerObject<SerializerCET.CurrentInfoType>(this.CurrentInfo);
      realserObj.PowerInfo = ToSerObject<SerializerCET.PowerInfoType>(this.PowerInfo);
      realserObj.ExecutionState = ToSerObject<SerializerCET.ExecutionStateType>(this.ExecutionState);
      realserObj.ActionExecutionInfo = ToSerObject<SerializerCET.ActionExecutionInfoType>(this.ActionExecutionInfo);

      // The unit, format and input-mask strings are not written by this method; only the readings,
      // nested objects, flags, states and fill list are.
      realserObj.IsSystemInBottleChangeMode = this.IsSystemInBottleChangeMode;
      realserObj.IsSystemInCassetteChangeMode = this.IsSystemInCassetteChangeMode;

      // Business values go through the reverse Map overloads, and any value without a case throws.
      realserObj.ReplenishSystemState = MapReplenishSystemStateEnum(ReplenishSystemState);
      realserObj.PressureSystemState = MapPressureSystemStateEnum(PressureSystemState);
      realserObj.HighVoltageSystemState = MapHighVoltageSystemStateEnum(HighVoltageSystemState);

      // ListHelper converts the list into the serializer's representation, and the assignment
      // replaces whatever the serializer object held before.
      realserObj.VialPositionFilledStates = ListHelper.CopyToSerializer(VialPositionFilledStates);
    }
    #endregion <<Serializer Stuff>>
  }
}
