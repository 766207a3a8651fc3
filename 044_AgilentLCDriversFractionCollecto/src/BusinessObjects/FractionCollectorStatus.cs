/*
 * Business objects for a fraction collector's runtime status: trigger mode, thermostat state and
 * temperature, tray illumination, current and next fraction locations, a recovery flag and a list
 * of peak detectors. FractionCollectorStatus is the root; its constructors build one
 * TemperatureStatusType and one FractionCollectorStatusPeakDetectors with itself as root and
 * register both as nested objects. Each class copies from a same-typed instance in OnCopyFrom,
 * reads and writes a matching Serializer type in OnCopyFromSerializer and OnCopyToSerializer, and
 * calls the base override first in each. Setters notify only on a real change, and derived flags
 * are notified when their inputs change. Private Map methods translate enums between the two
 * layers and throw on any unlisted value.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
  /// <summary>
  /// This class represents the TemperatureStatusType
  /// </summary>
  public sealed class TemperatureStatusType : StatusPart, ITemperatureStatus
  {
    #region Private Data Members

    private double m_actualTemperatureField;

    /// <summary>
    /// Drives SetTemperatureSpecified: only TemperatureSet marks the set temperature as meaningful.
    /// </summary>
    private TemperatureControlModeStatusEnum m_temperatureControlModeField;

    /// <summary>
    /// Written to the serializer on every save; whether it counts as present is decided by the
    /// control mode, not by this value.
    /// </summary>
    private double m_setTemperatureField;

        /// <summary>
        /// The unit, format string and input mask fields are display metadata; none of this class's
        /// copy or serializer overrides read or write them.
        /// </summary>
        private string m_actualTemperature_UnitField;

    private string m_actualTemperature_FormatStringField;

    private string m_actualTemperature_InputMaskField;

    /// <summary>
    /// Gets or sets the unit of the temperature.
    /// </summary>
        private string m_setTemperature_UnitField;

        /// <summary>
        /// Gets or sets the format string to display the temperature.
        /// </summary>
        private string m_setTemperature_FormatStringField;

        /// <summary>
        /// Gets or sets the input mask to enter the temperature.
        /// </summary>
        private string m_setTemperature_InputMaskField;


    #endregion Private Data Members
    /// <summary>
    /// Converts TemperatureControlModeStatusEnum from serializer object to business object
    /// </summary>
    /// <param name="src">serializer object</param>
    /// <returns>business object</returns>
    private static TemperatureControlModeStatusEnum MapTemperatureControlMode(Serializer.TemperatureControlModeStatusEnum src)
    {
      // One-to-one mapping of the two named serializer values; any other value, such as an integer
      // cast to the enum, throws instead of falling back to a default.
      switch (src)
      {
        case Serializer.TemperatureControlModeStatusEnum.NotControlled:
          return TemperatureControlModeStatusEnum.NotControlled;
        case Serializer.TemperatureControlModeStatusEnum.TemperatureSet:
          return TemperatureControlModeStatusEnum.TemperatureSet;
        default:
          throw new Exception("Invalid TemperatureControlModeStatusEnum");
      }
    }

    /// <summary>
    /// Converts TemperatureControlModeStatusEnum from business object to serializer object
    /// </summary>
    /// <param name="src">business object</param>
    /// <returns>serializer object</returns>
    private static Serializer.TemperatureControlModeStatusEnum MapTemperatureControlMode(TemperatureControlModeStatusEnum src)
    {
      // Reverse of the mapping above, so a value read and written again comes back unchanged.
      switch (src)
      {
        case TemperatureControlModeStatusEnum.NotControlled:
          return Serializer.TemperatureControlModeStatusEnum.NotControlled;
        case TemperatureControlModeStatusEnum.TemperatureSet:
          return Serializer.TemperatureControlModeStatusEnum.TemperatureSet;
        default:
          throw new Exception("Invalid TemperatureControlModeStatusEnum");
      }
    }
    #region Public Properties

    /// <summary>
    /// Initializes a new instance of the <see cref="TemperatureStatusType"/> class.
    /// </summary> 
    public TemperatureStatusType(FractionCollectorStatus root) : base(root) { }


    /// <summary>
    /// Initializes a new instance of the <see cref="TemperatureStatusType"/> class as a copy of an existing instance.
    /// </summary>
    /// <param name="defaultData">Copy of this object.</param>
    public TemperatureStatusType(FractionCollectorStatus root, TemperatureStatusType defaultData) : base(root, defaultData) { }

    /// <summary>
    /// Gets and sets the ActualTemperature
    /// </summary>
    public double ActualTemperature
    {
      get { return m_actualTemperatureField; }
      set
      {
        // Assigning the current value again raises no PropertyChanged. For a double, NaN != NaN is
        // true, so assigning NaN notifies every time even when the field already holds NaN.
        if (m_actualTemperatureField != value)
        {
          m_actualTemperatureField = value;
          OnPropertyChanged("ActualTemperature");
        }
      }
    }

    /// <summary>
    /// Gets or sets the unit of the ActualTemperature.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ActualTemperature_Unit
    {
      get { return m_actualTemperature_UnitField; }
      set
      {
        if (m_actualTemperature_UnitField != value)
        {
          m_actualTemperature_UnitField = value;
          OnPropertyChanged("ActualTemperature_Unit");
        }
      }
    }

    /// <summary>
    /// Gets or sets the format string to display the ActualTemperature.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string ActualTemperature_FormatString
    {
      get { return m_actualTemperature_FormatStringField; }
      set
      {
        if (m_actualTemperature_FormatStringField != value)
        {
          m_actualTemperature_FormatStringField = value;
          OnPropertyChanged("ActualTemperature_FormatString");
        }
      }
    }

    /// <summary>
    /// Gets or sets the input mask to enter the ActualTemperature.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string ActualTemperature_InputMask
    {
      get { return m_actualTemperature_InputMaskField; }
      set
      {
        if (m_actualTemperature_InputMaskField != value)
        {
          m_actualTemperature_InputMaskField = value;
          OnPropertyChanged("ActualTemperature_InputMask");
        }
      }
    }

    /// <summary>
    /// Gets and sets the TemperatureControlMode
    /// </summary>
    public TemperatureControlModeStatusEnum TemperatureControlMode
    {
      get { return m_temperatureControlModeField; }
      set
      {
        if (m_temperatureControlModeField != value)
        {
          m_temperatureControlModeField = value;
          OnPropertyChanged("TemperatureControlMode");
        }
      }
    }

    /// <summary>
    /// Gets and sets the SetTemperature
    /// </summary>
    public double SetTemperature
    {
      get { return m_setTemperatureField; }
      set
      {
        if (m_setTemperatureField != value)
        {
          m_setTemperatureField = value;
          OnPropertyChanged("SetTemperature");
        }
      }
    }

    /// <summary>
    /// Has no backing field: it is computed from TemperatureControlMode and is true only for
    /// TemperatureSet. OnCopyToSerializer sends it as the serializer's specified flag, and the
    /// OnPropertyChanged override notifies it when the mode changes.
    /// </summary>
    public bool SetTemperatureSpecified
    {
      get { return TemperatureControlMode == TemperatureControlModeStatusEnum.TemperatureSet; }
    }

    /// <summary>
    /// Gets or sets the unit of the SetTemperature.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string SetTemperature_Unit
    {
      get { return m_setTemperature_UnitField; }
      set
      {
        if (m_setTemperature_UnitField != value)
        {
          m_setTemperature_UnitField = value;
          OnPropertyChanged("SetTemperature_Unit");
        }
      }
    }

    /// <summary>
    /// Gets or sets the format string to display the SetTemperature.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string SetTemperature_FormatString
    {
      get { return m_setTemperature_FormatStringField; }
      set
      {
        if (m_setTemperature_FormatStringField != value)
        {
          m_setTemperature_FormatStringField = value;
          OnPropertyChanged("SetTemperature_FormatString");
        }
      }
    }

    /// <summary>
    /// Gets or sets the input mask to enter the SetTemperature.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string SetTemperature_InputMask
    {
      get { return m_setTemperature_InputMaskField; }
      set
      {
        if (m_setTemperature_InputMaskField != value)
        {
          m_setTemperature_InputMaskField = value;
          OnPropertyChanged("SetTemperature_InputMask");
        }
      }
    }
    #endregion Public Properties
    #region Property Change Notification

    /// <summary>
    /// Chains notifications: after the base raises the event for the given name, a change to
    /// TemperatureControlMode also raises SetTemperatureSpecified, because that flag is derived
    /// from the mode. The nested call for "SetTemperatureSpecified" matches no case, so the chain
    /// stops there.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);
      switch (propertyName)
      {
        case "TemperatureControlMode":
          OnPropertyChanged("SetTemperatureSpecified");
          break;
      }
    }
    #endregion Property Change Notification
    #region Serialization/Deserialization

    /// <summary>
    /// Returns an empty serializer instance of the type this business object maps to.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.TemperatureStatusType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // src must be a TemperatureStatusType; any other type makes this cast throw
      // InvalidCastException.
      TemperatureStatusType typedSrc = (TemperatureStatusType)src;


      // copy own members:

      this.ActualTemperature = typedSrc.ActualTemperature;

      // The mode is copied before SetTemperature, and its setter also notifies
      // SetTemperatureSpecified.
      this.TemperatureControlMode = typedSrc.TemperatureControlMode;

      this.SetTemperature = typedSrc.SetTemperature;


    }

        /// <summary>
        /// Reads the actual temperature and control mode unconditionally; how SetTemperature is
        /// taken depends on ContainsInfrastructureData.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.TemperatureStatusType tempSerTyped = (Serializer.TemperatureStatusType)serObj;

      this.ActualTemperature = FromSerDouble(tempSerTyped.ActualTemperature);

      // The serializer enum is mapped to the business enum first, so an unknown value throws here
      // before FromSerEnum runs. Setting the mode before the block below means
      // this.SetTemperatureSpecified there already reflects the freshly read mode.
      this.TemperatureControlMode = FromSerEnum<TemperatureControlModeStatusEnum>(MapTemperatureControlMode(tempSerTyped.TemperatureControlMode));

      // In this branch SetTemperature is overwritten only when the serialized data marks it as
      // specified; otherwise the current value is kept.
      if (ContainsInfrastructureData)
      {
        if (tempSerTyped.SetTemperatureSpecified)
        {
          this.SetTemperature = FromSerDouble(tempSerTyped.SetTemperature, tempSerTyped.SetTemperatureSpecified);
        }
      }
      else
      {
        // Besides the serialized value and flag, this call receives the Default instance's set
        // temperature and the specified flag derived from the new mode. Default is cast to
        // TemperatureStatusType, so it must be of that type.
        this.SetTemperature = FromSerDouble(tempSerTyped.SetTemperature, tempSerTyped.SetTemperatureSpecified, ((TemperatureStatusType)Default).SetTemperature, this.SetTemperatureSpecified);
      }
    }

    /// <summary>
    /// Writes every value. With mode NotControlled, the set temperature is still written but marked
    /// not specified.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.TemperatureStatusType tempSerTyped = (Serializer.TemperatureStatusType)serObj;

      tempSerTyped.ActualTemperature = this.ActualTemperature;
      tempSerTyped.TemperatureControlMode = MapTemperatureControlMode(this.TemperatureControlMode);

      // The specified flag is set from the mode just before the value, so both describe the same
      // state.
      tempSerTyped.SetTemperatureSpecified = this.SetTemperatureSpecified;
      tempSerTyped.SetTemperature = this.SetTemperature;
    }

    #endregion Serialization/Deserialization
  }

  /// <summary>
  /// This class represents the PeakDetectorStatusType
  /// </summary>
  public sealed class PeakDetectorStatusType : StatusPart, IPeakDetectorStatus
  {
    #region Private Data Members

    /// <summary>
    /// Module type; one half of DetectorWithSerialNumber.
    /// </summary>
    private string m_moduleTypeField;

    /// <summary>
    /// Serial number; the other half of DetectorWithSerialNumber.
    /// </summary>
    private string m_serialNumberField;

    #endregion Private Data Members
    #region Public Properties

    /// <summary>
    /// Initializes a new instance of the <see cref="PeakDetectorStatusType"/> class.
    /// </summary> 
    public PeakDetectorStatusType(FractionCollectorStatus root) : base(root) { }


    /// <summary>
    /// Initializes a new instance of the <see cref="PeakDetectorStatusType"/> class as a copy of an existing instance.
    /// </summary>
    /// <param name="defaultData">Copy of this object.</param>
    public PeakDetectorStatusType(FractionCollectorStatus root, PeakDetectorStatusType defaultData) : base(root, defaultData) { }

    /// <summary>
    /// Gets the ModuleType and serial number concatenated.
    /// </summary>
    public string DetectorWithSerialNumber
    {
      // Joins the two fields with a colon: ModuleType "X" and SerialNumber "42" give "X:42". Null
      // strings concatenate as empty in C#, so with both fields null the result is ":".
      get { return m_moduleTypeField + ":" + m_serialNumberField; }
    }

    /// <summary>
    /// Gets and sets the ModuleType
    /// </summary>
    public string ModuleType
    {
      get { return m_moduleTypeField; }
      set
      {
        if (m_moduleTypeField != value)
        {
          // Changing either part also notifies DetectorWithSerialNumber, because that property has
          // no field of its own and is rebuilt from both parts.
          m_moduleTypeField = value;
          OnPropertyChanged("ModuleType");
          OnPropertyChanged("DetectorWithSerialNumber");
        }
      }
    }

    /// <summary>
    /// Gets and sets the SerialNumber
    /// </summary>
    public string SerialNumber
    {
      get { return m_serialNumberField; }
      set
      {
        if (m_serialNumberField != value)
        {
          m_serialNumberField = value;
          OnPropertyChanged("SerialNumber");
          OnPropertyChanged("DetectorWithSerialNumber");
        }
      }
    }

    #endregion Public Properties
    #region Serialization/Deserialization

    protected override object CreateSerializerObject()
    {
      return new Serializer.PeakDetectorStatusType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // src must be a PeakDetectorStatusType or the cast throws.
      PeakDetectorStatusType typedSrc = (PeakDetectorStatusType)src;


      // copy own members:

      this.ModuleType = typedSrc.ModuleType;

      this.SerialNumber = typedSrc.SerialNumber;

    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.PeakDetectorStatusType peakDetSerTyped = (Serializer.PeakDetectorStatusType)serObj;

      // Both strings pass through FromSerString before being stored, so the setters compare the
      // converted values.
      this.ModuleType = BusinessObject.FromSerString(peakDetSerTyped.ModuleType);

      this.SerialNumber = BusinessObject.FromSerString(peakDetSerTyped.SerialNumber);

    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      // The serializer object must be a Serializer.PeakDetectorStatusType or the cast throws.
      Serializer.PeakDetectorStatusType peakDetSerTyped = (Serializer.PeakDetectorStatusType)serObj;

      // Strings are written as held, including null.
      peakDetSerTyped.ModuleType = this.ModuleType;
      peakDetSerTyped.SerialNumber = this.SerialNumber;

    }

    #endregion Serialization/Deserialization
  }

  /// <summary>
  /// This class represents the FractionCollectorStatusPeakDetectors
  /// </summary>
  public sealed class FractionCollectorStatusPeakDetectors : StatusPart, IFractionCollectorStatusPeakDetectors
  {
    #region Constructor

    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="root"> The driver object the business object belongs to.</param>
    public FractionCollectorStatusPeakDetectors(FractionCollectorStatus root)
      : base(root)
    {
      // m_peakDetectorField is declared lower in the class, but C# runs field initializers before
      // the base constructor, so the list already exists when it is registered here.
      this.RegisterNestedObjectList(m_peakDetectorField);
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="root"> The driver object the business object belongs to.</param>
    /// <param name="defaultData">The default data to copy.</param>
    public FractionCollectorStatusPeakDetectors(FractionCollectorStatus root, FractionCollectorStatusPeakDetectors defaultData)
      : base(root, defaultData)
    {
      this.RegisterNestedObjectList(m_peakDetectorField);
    }
    #endregion Constructor
    /// <summary>
    /// Gets the list of PeakDetectors
    /// </summary>
    public BindingList<PeakDetectorStatusType> PeakDetector
    {
      // Returns the mutable inner BindingList; callers that go through the interface get only the
      // read-only view.
      get { return m_peakDetectorField.InnerList; }
    }

    #region Private Data Members

    /// <summary>
    /// Holds the detector items and offers both a mutable BindingList and a read-only interface
    /// view of the same items.
    /// </summary>
    private BindingListWithReadOnlyInterface<PeakDetectorStatusType, IPeakDetectorStatus>
        m_peakDetectorField = new BindingListWithReadOnlyInterface<PeakDetectorStatusType, IPeakDetectorStatus>();

    #endregion Private Data Members
    #region Private Helpers

    /// <summary>
    /// Gets the read-only list of PeakDetectors
    /// </summary>
    IReadOnlyBindingList<IPeakDetectorStatus> IFractionCollectorStatusPeakDetectors.PeakDetector
    {
      // Explicit interface implementation, so interface users see items only as
      // IPeakDetectorStatus and cannot modify the list.
      get { return m_peakDetectorField; }
    }

    #endregion Private Helpers
    #region Serialization/DeSerialization
    protected override object CreateSerializerObject()
    {
      return new Serializer.FractionCollectorStatusPeakDetectors();
    }

    /// <summary>
    /// Item factory handed to ListHelper. Root must be a FractionCollectorStatus. An item's default
    /// is the root's detector at the same index if one exists, otherwise a new detector with a null
    /// default. For example, with two detectors in the root list, index 1 defaults to the second
    /// detector and index 2 to a fresh one.
    /// </summary>
    private PeakDetectorStatusType CreatePeakDetector(Type type, int index)
    {
      FractionCollectorStatus root = (FractionCollectorStatus)Root;
      PeakDetectorStatusType defaultItem =
        index >= 0 && index < root.PeakDetectors.PeakDetector.Count ?
        root.PeakDetectors.PeakDetector[index] :
        new PeakDetectorStatusType(root, null);

      return new PeakDetectorStatusType(root, defaultItem);
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // src must be a FractionCollectorStatusPeakDetectors; CreatePeakDetector is supplied as the
      // item factory for the list copy.
      ListHelper.CopyFrom(this.PeakDetector, ((FractionCollectorStatusPeakDetectors)src).PeakDetector, CreatePeakDetector);

    }
    //for DeSerialization

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The serializer's detector list is copied into PeakDetector, again with CreatePeakDetector
      // as the item factory.
      ListHelper.CopyFromSerializer(this.PeakDetector, ((Serializer.FractionCollectorStatusPeakDetectors)serObj).PeakDetector, CreatePeakDetector);
    }

    //for Serialization
    protected override void OnCopyToSerializer(object serObj)
    {
      // The detector list is converted item by item into serializer objects and assigned to the
      // serializer's PeakDetector.
      base.OnCopyToSerializer(serObj);
      ((Serializer.FractionCollectorStatusPeakDetectors)serObj).PeakDetector = ListHelper.CopyToSerializer<PeakDetectorStatusType, Serializer.PeakDetectorStatusType>(this.PeakDetector, true);

    }
    #endregion

  }

  /// <summary>
  /// This class represents the StatusType
  /// </summary>
  public sealed class FractionCollectorStatus : LCStatusBaseType, IFractionCollectorStatus
  {
    #region Private Data Members

    /// <summary>
    /// Backing field for TriggerMode; TriggerModeDisplay reads it directly.
    /// </summary>
    private FractionCollectorTriggerModeStatusEnum m_triggerModeField;

    private bool m_thermostatPowerOnField;

    private bool m_thermostatControlOnField;

    /// <summary>
    /// Created in each constructor and never reassigned; copying fills this instance in place
    /// instead of replacing it.
    /// </summary>
    private TemperatureStatusType m_thermostatTemperatureField;

    private bool m_isTrayIlluminationOnField;

    private string m_currentFractionLocationField;

    private string m_nextFractionLocationField;

    /// <summary>
    /// Likewise created once in each constructor and exposed only through a getter.
    /// </summary>
    private FractionCollectorStatusPeakDetectors m_peakDetectorsField;

    private bool m_recoveryOnField;

    #endregion Private Data Members
    #region Constructor

    /// <summary>
    /// Default Constructor
    /// </summary>
    /// <param name="configuration"> The configuration of the driver object the business object belongs to.</param>
    public FractionCollectorStatus(FractionCollectorConfig configuration) : base(configuration)
    {
      // Relays configuration changes so that IsTrayIlluminationOnSpecified, which is read from the
      // configuration, notifies its listeners. The nested parts are built after the base
      // constructor with this object as root, then registered.
      configuration.PropertyChanged += new PropertyChangedEventHandler(configuration_PropertyChanged);
      m_thermostatTemperatureField = new TemperatureStatusType(this);
      m_peakDetectorsField = new FractionCollectorStatusPeakDetectors(this);

      this.RegisterNestedObject(m_thermostatTemperatureField);

      this.RegisterNestedObject(m_peakDetectorsField);
    }
    /// <summary>
    /// Copy Constructor
    /// </summary>
    /// <param name="configuration"> The configuration of the driver object the business object belongs to.</param>
    /// <param name="defaultData">The default data to copy.</param>
    public FractionCollectorStatus(FractionCollectorConfig configuration, FractionCollectorStatus defaultData)
      : base(configuration, defaultData)
    {
      // Also subscribes here, so copies react to configuration changes as well.
      configuration.PropertyChanged += new PropertyChangedEventHandler(configuration_PropertyChanged);

      // defaultData must not be null: its ThermostatTemperature and PeakDetectors are read to seed
      // the nested parts.
      m_thermostatTemperatureField = new TemperatureStatusType(this, defaultData.ThermostatTemperature);
      m_peakDetectorsField = new FractionCollectorStatusPeakDetectors(this, defaultData.PeakDetectors);

      this.RegisterNestedObject(m_thermostatTemperatureField);

      this.RegisterNestedObject(m_peakDetectorsField);
    }
    void configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only the IsTrayIlluminationInstalled property is relayed, as a change of
      // IsTrayIlluminationOnSpecified; all other configuration changes are ignored.
      if (String.Compare(e.PropertyName, "IsTrayIlluminationInstalled") == 0)
      {
        OnPropertyChanged("IsTrayIlluminationOnSpecified");
      }
    }
    #endregion Constructor
    #region Private Helpers

    /// <summary>
    /// Convert a FractionCollectorTriggerModeStatusEnum Serializer element to a BO element.
    /// </summary>
    /// <param name="src">enum value of the binary serialization.</param>
    /// <returns>A guaranteed valid enum of the BO class.</returns>
    private static FractionCollectorTriggerModeStatusEnum MapControlMode(Serializer.TriggerModeEnum src)
    {
      // Maps each serializer trigger mode to the business value with the same meaning; the names
      // differ only in underscores. Any unlisted value throws.
      switch (src)
      {
        case Serializer.TriggerModeEnum.Off:
          return FractionCollectorTriggerModeStatusEnum.Off;
        case Serializer.TriggerModeEnum.Time_Based:
          return FractionCollectorTriggerModeStatusEnum.TimeBased;
        case Serializer.TriggerModeEnum.Number_Of_Fractions:
          return FractionCollectorTriggerModeStatusEnum.NumberOfFractions;
        case Serializer.TriggerModeEnum.Volume_Based:
          return FractionCollectorTriggerModeStatusEnum.VolumeBased;
        case Serializer.TriggerModeEnum.External_Trigger:
          return FractionCollectorTriggerModeStatusEnum.ExternalTrigger;
        default:
          throw new Exception("invalid FractionCollectorTriggerModeStatusEnum");
      }
    }

    /// <summary>
    /// Convert a FractionCollectorTriggerModeStatusEnum BO element to a Serializer element.
    /// </summary>
    /// <param name="src">enum value of the BO class.</param>
    /// <returns>A guaranteed valid enum of the binary serialization.</returns>
    private static Serializer.TriggerModeEnum MapControlMode(FractionCollectorTriggerModeStatusEnum src)
    {
      // Reverse mapping, used when writing the serializer object; an unlisted business value
      // throws.
      switch (src)
      {
        case FractionCollectorTriggerModeStatusEnum.Off:
          return Serializer.TriggerModeEnum.Off;
        case FractionCollectorTriggerModeStatusEnum.TimeBased:
          return Serializer.TriggerModeEnum.Time_Based;
        case FractionCollectorTriggerModeStatusEnum.NumberOfFractions:
          return Serializer.TriggerModeEnum.Number_Of_Fractions;
        case FractionCollectorTriggerModeStatusEnum.VolumeBased:
          return Serializer.TriggerModeEnum.Volume_Based;
        case FractionCollectorTriggerModeStatusEnum.ExternalTrigger:
          return Serializer.TriggerModeEnum.External_Trigger;
        default:
          throw new Exception("invalid FractionCollectorTriggerModeStatusEnum");
      }
    }

    #endregion Private Helpers
    #region Public Properties

    /// <summary>
    /// Gets and sets the TriggerMode
    /// </summary>
    public FractionCollectorTriggerModeStatusEnum TriggerMode
    {
      get { return m_triggerModeField; }
      set
      {
        if (m_triggerModeField != value)
        {
          m_triggerModeField = value;
          OnPropertyChanged("TriggerMode");
        }
      }
    }

    /// <summary>
    /// Display of TriggerModeDisplay
    /// </summary>
    public string TriggerModeDisplay
    {
      get
      {
        string retVal = String.Empty;
        // Picks a localized resource string. Off and any unlisted value show the Off text, so this
        // getter never throws, unlike MapControlMode.
        switch (m_triggerModeField)
        {
          case FractionCollectorTriggerModeStatusEnum.TimeBased:
            retVal = FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_TimeBased;
            break;
          case FractionCollectorTriggerModeStatusEnum.NumberOfFractions:
            retVal = FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_NumberOfFractions;
            break;
          case FractionCollectorTriggerModeStatusEnum.VolumeBased:
            retVal = FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_VolumeBased;
            break;
          case FractionCollectorTriggerModeStatusEnum.ExternalTrigger:
            retVal = FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_ExternalTrigger;
            break;
          case FractionCollectorTriggerModeStatusEnum.Off:
          default:
            retVal = FractionCollectorStatusResources.Enum_TriggerModeStatusEnum_Off;
            break;
        }
        return retVal;
      }
    }


    /// <summary>
    /// Gets and sets the ThermostatPowerOn
    /// </summary>
    public bool ThermostatPowerOn
    {
      get { return m_thermostatPowerOnField; }
      set
      {
        if (m_thermostatPowerOnField != value)
        {
          m_thermostatPowerOnField = value;
          OnPropertyChanged("ThermostatPowerOn");
        }
      }
    }

    /// <summary>
    /// Gets and sets the IsTrayIlluminationOn
    /// </summary>
    public bool IsTrayIlluminationOn
    {
      get { return m_isTrayIlluminationOnField; }
      set
      {
        if (m_isTrayIlluminationOnField != value)
        {
          m_isTrayIlluminationOnField = value;
          OnPropertyChanged("IsTrayIlluminationOn");
        }
      }
    }

    public bool IsTrayIlluminationOnSpecified
    {
      // Computed from the configuration, not stored: tray illumination counts as specified only
      // when the configuration reports it installed. Root.Configuration must be a
      // FractionCollectorConfig, otherwise the "as" cast yields null and this access throws.
      get { return (Root.Configuration as FractionCollectorConfig).IsTrayIlluminationInstalled; }
    }


    /// <summary>
    /// Gets and sets the ThermostatControlOn
    /// </summary>
    public bool ThermostatControlOn
    {
      get { return m_thermostatControlOnField; }
      set
      {
        if (m_thermostatControlOnField != value)
        {
          m_thermostatControlOnField = value;
          OnPropertyChanged("ThermostatControlOn");
        }
      }
    }

    /// <summary>
    /// Gets the ThermostatTemperature
    /// </summary>
    public TemperatureStatusType ThermostatTemperature
    {
      get { return m_thermostatTemperatureField; }
    }
    /// <summary>
    /// The explicit interface member returns the same nested instance, typed as ITemperatureStatus.
    /// </summary>
    ITemperatureStatus IFractionCollectorStatus.ThermostatTemperature { get { return this.ThermostatTemperature; } }


    /// <summary>
    /// Gets and sets the CurrentFractionLocation
    /// </summary>
    public string CurrentFractionLocation
    {
      get { return m_currentFractionLocationField; }
      set
      {
        if (m_currentFractionLocationField != value)
        {
          m_currentFractionLocationField = value;
          OnPropertyChanged("CurrentFractionLocation");
        }
      }
    }

    /// <summary>
    /// Gets and sets the NextFractionLocation
    /// </summary>
    public string NextFractionLocation
    {
      get { return m_nextFractionLocationField; }
      set
      {
        if (m_nextFractionLocationField != value)
        {
          m_nextFractionLocationField = value;
          OnPropertyChanged("NextFractionLocation");
        }
      }
    }

    public FractionCollectorStatusPeakDetectors PeakDetectors
    {
      get { return this.m_peakDetectorsField; }
    }
    /// <summary>
    /// The explicit interface member returns the same nested detector list object.
    /// </summary>
    IFractionCollectorStatusPeakDetectors IFractionCollectorStatus.PeakDetectors { get { return this.PeakDetectors; } }



    /// <summary>
    /// Gets and sets the RecoveryOn
    /// </summary>
    public bool RecoveryOn
    {
      get { return m_recoveryOnField; }
      set
      {
        if (m_recoveryOnField != value)
        {
          m_recoveryOnField = value;
          OnPropertyChanged("RecoveryOn");
        }
      }
    }

    #endregion Public Properties
    #region Serialization/Deserialization
    protected override object CreateSerializerObject()
    {
      return new Serializer.FractionCollectorStatus();
    }

    /// <summary>
    /// src must be a FractionCollectorStatus; each cast below throws otherwise.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // copy own members:
      this.TriggerMode = ((FractionCollectorStatus)src).TriggerMode;
      this.ThermostatControlOn = ((FractionCollectorStatus)src).ThermostatControlOn;
      this.ThermostatPowerOn = ((FractionCollectorStatus)src).ThermostatPowerOn;
      // The temperature is copied into the existing nested object instead of replacing the
      // reference, so the instance registered in the constructor stays in use.
      this.ThermostatTemperature.CopyFrom(((FractionCollectorStatus)src).ThermostatTemperature);
      this.IsTrayIlluminationOn = ((FractionCollectorStatus)src).IsTrayIlluminationOn;
      this.CurrentFractionLocation = ((FractionCollectorStatus)src).CurrentFractionLocation;
      this.NextFractionLocation = ((FractionCollectorStatus)src).NextFractionLocation;
      this.RecoveryOn = ((FractionCollectorStatus)src).RecoveryOn;

    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.FractionCollectorStatus statusSerTyped = (Serializer.FractionCollectorStatus)serObj;

      // MapControlMode throws on an unknown serialized trigger mode before FromSerEnum is reached.
      this.TriggerMode = BusinessObject.FromSerEnum<FractionCollectorTriggerModeStatusEnum>(MapControlMode(statusSerTyped.TriggerMode));
      this.ThermostatControlOn = statusSerTyped.ThermostatControlOn;
      this.ThermostatPowerOn = statusSerTyped.ThermostatPowerOn;
      // Fills the existing ThermostatTemperature instance from the serialized temperature part.
      BusinessObject.FromSerObject(ThermostatTemperature, statusSerTyped.ThermostatTemperature);
      // Read as stored, whatever the serializer's specified flag says.
      this.IsTrayIlluminationOn = statusSerTyped.IsTrayIlluminationOn;
      this.CurrentFractionLocation = statusSerTyped.CurrentFractionLocation;
      this.NextFractionLocation = statusSerTyped.NextFractionLocation;
      this.RecoveryOn = statusSerTyped.RecoveryOn;
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.FractionCollectorStatus statusSerTyped = (Serializer.FractionCollectorStatus)serObj;

      statusSerTyped.TriggerMode = MapControlMode(this.TriggerMode);
      statusSerTyped.ThermostatControlOn = this.ThermostatControlOn;
      statusSerTyped.ThermostatPowerOn = this.ThermostatPowerOn;
      // Builds a new serializer temperature object from the nested business object.
      statusSerTyped.ThermostatTemperature = BusinessObject.ToSerObject<Serializer.TemperatureStatusType>(this.ThermostatTemperature);

      // The specified flag follows the configuration. When tray illumination is not installed, the
      // flag is false and IsTrayIlluminationOn is left unset on the serializer object.
      statusSerTyped.IsTrayIlluminationOnSpecified = this.IsTrayIlluminationOnSpecified;
      if (IsTrayIlluminationOnSpecified)
      {
        statusSerTyped.IsTrayIlluminationOn = this.IsTrayIlluminationOn;
      }

      statusSerTyped.CurrentFractionLocation = this.CurrentFractionLocation;
      statusSerTyped.NextFractionLocation = this.NextFractionLocation;
      statusSerTyped.RecoveryOn = this.RecoveryOn;

    }

    #endregion Serialization/Deserialization
  }
}
