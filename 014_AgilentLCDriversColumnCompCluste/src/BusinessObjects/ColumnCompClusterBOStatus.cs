using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {

  /// <summary>
  /// Business objects for the ColumnCompClusterStatus class and related classes.
  /// </summary>
  public sealed class SubModulesStatus : StatusPart, ISubModuleStatus {
    private ModuleIdEnum moduleIdField;
    private bool thermostatOnField;
    private TemperatureStatusType leftTemperatureField;
    private bool mRightTemperatureSpecified;
    private TemperatureStatusType rightTemperatureField;
    private ColumnValvePositionEnum columnSwitchingValvePositionField;
    private bool mLeftColumnTagSpecified;
    private ColumnCompTagType leftColumnTagField;
    private bool mRightColumnTagSpecified;
    private ColumnCompTagType rightColumnTagField;

    /// <summary>
    /// Construct this part to be placed within the given status image object.
    /// </summary>
    /// <param name="status"></param>
    public SubModulesStatus(ColumnCompClusterStatus status)
      : base(status) {
      // The four nested parts are created once and registered with the base so it can track them;
      // the private setters below are never used to replace them.
      this.leftTemperatureField = new TemperatureStatusType(status);
      this.rightTemperatureField = new TemperatureStatusType(status);
      this.leftColumnTagField = new ColumnCompTagType(status);
      this.rightColumnTagField = new ColumnCompTagType(status);

      RegisterNestedObject(this.leftTemperatureField);
      RegisterNestedObject(this.rightTemperatureField);
      RegisterNestedObject(this.leftColumnTagField);
      RegisterNestedObject(this.rightColumnTagField);
    }

    /// <summary>
    /// Construct with defaults from the given default status image.
    /// </summary>
    /// <param name="status"></param>
    /// <param name="defaultData"></param>
    public SubModulesStatus(ColumnCompClusterStatus status, SubModulesStatus defaultData)
      : base(status, defaultData) {
      // Each nested part starts from the matching part of the default sub-module, so defaultData
      // must not be null and must have its parts built.
      this.leftTemperatureField = new TemperatureStatusType(status, defaultData.LeftTemperature);
      this.rightTemperatureField = new TemperatureStatusType(status, defaultData.RightTemperature);
      this.leftColumnTagField = new ColumnCompTagType(status, defaultData.LeftColumnTag);
      this.rightColumnTagField = new ColumnCompTagType(status, defaultData.RightColumnTag);

      RegisterNestedObject(this.leftTemperatureField);
      RegisterNestedObject(this.rightTemperatureField);
      RegisterNestedObject(this.leftColumnTagField);
      RegisterNestedObject(this.rightColumnTagField);
    }

    /// <summary>
    /// Create a new corresponding SR type to see status message
    /// </summary>
    /// <param name="src"></param>
    /// <returns></returns>
    public static ColumnValvePositionEnum MapColumnValvePosition(Serializer.ColumnValvePositionStateEnum src) {
      switch (src) {
        case Serializer.ColumnValvePositionStateEnum.ValvePos_1:
          return ColumnValvePositionEnum.ValvePos_1;
        case Serializer.ColumnValvePositionStateEnum.ValvePos_2:
          return ColumnValvePositionEnum.ValvePos_2;
        case Serializer.ColumnValvePositionStateEnum.ValvePos_3:
          return ColumnValvePositionEnum.ValvePos_3;
        case Serializer.ColumnValvePositionStateEnum.ValvePos_4:
          return ColumnValvePositionEnum.ValvePos_4;
        case Serializer.ColumnValvePositionStateEnum.ValvePos_5:
          return ColumnValvePositionEnum.ValvePos_5;
        case Serializer.ColumnValvePositionStateEnum.ValvePos_6:
          return ColumnValvePositionEnum.ValvePos_6;
        case Serializer.ColumnValvePositionStateEnum.ValvePos_7:
          return ColumnValvePositionEnum.ValvePos_7;
        case Serializer.ColumnValvePositionStateEnum.ValvePos_8:
          return ColumnValvePositionEnum.ValvePos_8;
        default:
          // Unlike the other maps this throws a plain Exception rather than ArgumentException, so
          // callers catching ArgumentException will not catch it.
          throw new System.Exception("Invalid ColumnValvePositionStateEnum");
      }
    }

    /// <summary>
    /// Create a new corresponding SR type to see status message
    /// </summary>
    /// <param name="src"></param>
    /// <returns></returns>
    public static Serializer.ColumnValvePositionStateEnum MapColumnValvePosition(ColumnValvePositionEnum src) {
      switch (src) {
        case ColumnValvePositionEnum.ValvePos_1: return Serializer.ColumnValvePositionStateEnum.ValvePos_1;
        case ColumnValvePositionEnum.ValvePos_2: return Serializer.ColumnValvePositionStateEnum.ValvePos_2;
        case ColumnValvePositionEnum.ValvePos_3: return Serializer.ColumnValvePositionStateEnum.ValvePos_3;
        case ColumnValvePositionEnum.ValvePos_4: return Serializer.ColumnValvePositionStateEnum.ValvePos_4;
        case ColumnValvePositionEnum.ValvePos_5: return Serializer.ColumnValvePositionStateEnum.ValvePos_5;
        case ColumnValvePositionEnum.ValvePos_6: return Serializer.ColumnValvePositionStateEnum.ValvePos_6;
        case ColumnValvePositionEnum.ValvePos_7: return Serializer.ColumnValvePositionStateEnum.ValvePos_7;
        case ColumnValvePositionEnum.ValvePos_8: return Serializer.ColumnValvePositionStateEnum.ValvePos_8;
        default:
          throw new ArgumentException(String.Format("Unknown enum {0} used", src));
      }
    }

    /// <summary>
    /// Create a new corresponding SR type to see status message
    /// </summary>
    /// <param name="src"></param>
    /// <returns></returns>
    public static ColumnValvePositionEnum MapColumnValvePosition(ColumnComp.BusinessObjects.ColumnValvePositionStateEnum src) {
      switch (src) {
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_1: 
          return ColumnValvePositionEnum.ValvePos_1;
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_2: 
          return ColumnValvePositionEnum.ValvePos_2;
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_3: 
          return ColumnValvePositionEnum.ValvePos_3;
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_4: 
          return ColumnValvePositionEnum.ValvePos_4;
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_5: 
          return ColumnValvePositionEnum.ValvePos_5;
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_6: 
          return ColumnValvePositionEnum.ValvePos_6;
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_7: 
          return ColumnValvePositionEnum.ValvePos_7;
        case ColumnComp.BusinessObjects.ColumnValvePositionStateEnum.ValvePos_8: 
          return ColumnValvePositionEnum.ValvePos_8;
        default:
          throw new ArgumentException(String.Format("Unknown enum {0} used", src));
      }
    }
    
    /// <summary>
    /// Create a new corresponding SR type to see status message
    /// </summary>
    /// <param name="src"></param>
    /// <returns></returns>
    public static ModuleIdEnum MapModuleId(Serializer.StatusModuleIdEnum src) {
      // None is a valid module id and maps straight across; only values outside TCC1 to TCC3 and
      // None throw.
      switch (src) {
        case Serializer.StatusModuleIdEnum.TCC1: return ModuleIdEnum.TCC1;
        case Serializer.StatusModuleIdEnum.TCC2: return ModuleIdEnum.TCC2;
        case Serializer.StatusModuleIdEnum.TCC3: return ModuleIdEnum.TCC3;
        case Serializer.StatusModuleIdEnum.None: return ModuleIdEnum.None;
        default:
          throw new ArgumentException(String.Format("Unknown enum {0} used", src));
      }
    }

    /// <summary>
    /// Create a new corresponding SR type to see status message
    /// </summary>
    /// <param name="src"></param>
    /// <returns></returns>
    public static Serializer.StatusModuleIdEnum MapModuleId(ModuleIdEnum src) {
      switch (src) {
        case ModuleIdEnum.TCC1: return Serializer.StatusModuleIdEnum.TCC1;
        case ModuleIdEnum.TCC2: return Serializer.StatusModuleIdEnum.TCC2;
        case ModuleIdEnum.TCC3: return Serializer.StatusModuleIdEnum.TCC3;
        case ModuleIdEnum.None: return Serializer.StatusModuleIdEnum.None;
        default:
          throw new ArgumentException(String.Format("Unknown enum {0} used", src));
      }
    }

    /// <summary>
    /// Property ModuleId
    /// </summary>
    public ModuleIdEnum ModuleId {
      get {
        return moduleIdField;
      }
      set {
        // The change event fires only on a real change, so assigning the same value again stays
        // silent.
        if (value != moduleIdField) {
          moduleIdField = value;
          OnPropertyChanged("ModuleId");
        }
      }
    }

    /// <summary>
    /// Additional property based on ModuleId to be displayed in UI
    /// </summary>
    public string ModuleDisplayId {
      get {
        return SubModuleConfigType.GetModuleDisplayId(ModuleId);
      }
    }

    /// <summary>
    /// Property ThermostatOn
    /// </summary>
    public bool ThermostatOn {
      get {
        return thermostatOnField;
      }
      private set {
        if (ThermostatOn != value) {
          thermostatOnField = value;
          OnPropertyChanged("ThermostatOn");
        }
      }
    }

    /// <summary>
    /// TemperatureStatus for left column compartment
    /// </summary>
    public TemperatureStatusType LeftTemperature {
      get {
        return leftTemperatureField;
      }
      private set {
        if (!ReferenceEquals(value, leftTemperatureField)) {
          leftTemperatureField = value;
          OnPropertyChanged("LeftTemperature");
        }
      }
    }

    /// <summary>
    /// Specifies whether the right temperature status is set to a valid value or not
    /// </summary>
    public bool RightTemperatureSpecified {
      get {
        return mRightTemperatureSpecified;
      }
      private set {
        if (value != mRightTemperatureSpecified) {
          mRightTemperatureSpecified = value;
          OnPropertyChanged("RightTemperatureSpecified");
        }
      }
    }

    /// <summary>
    /// TemperatureStatus for right column compartment
    /// </summary>
    public TemperatureStatusType RightTemperature {
      get {
        return rightTemperatureField;
      }
      private set {
        if (!ReferenceEquals(value, rightTemperatureField)) {
          rightTemperatureField = value;
          OnPropertyChanged("RightTemperature");
        }
      }
    }

    /// <summary>
    /// Property ColumnSwitchingValvePosition
    /// </summary>
    public ColumnValvePositionEnum ColumnSwitchingValvePosition {
      get {
        return columnSwitchingValvePositionField;
      }
      private set {
        if (value != columnSwitchingValvePositionField) {
          columnSwitchingValvePositionField = value;
          OnPropertyChanged("ColumnSwitchingValvePosition");
        }
      }
    }

    /// <summary>
    /// Additional property based on ColumnSwitchingValvePosition to be displayed in UI
    /// </summary>
    public string ColumnSwitchingValvePositionDisplay {
      get {
        return ColumnCompClusterConfig.GetSwitchingValvePositionEnumString(ColumnSwitchingValvePosition);
      }
    }

    /// <summary>
    /// Specifies whether the corresponding field is set to a valid value via the data pump or not
    /// </summary>
    public bool LeftColumnTagSpecified {
      get {
        return mLeftColumnTagSpecified;
      }
      set {
        if (value != mLeftColumnTagSpecified) {
          mLeftColumnTagSpecified = value;
          OnPropertyChanged("LeftColumnTagSpecified");
        }
      }
    }

    /// <summary>
    /// LeftColumnTag
    /// </summary>
    public ColumnCompTagType LeftColumnTag {
      get {
        return leftColumnTagField;
      }
      private set {
        if (!ReferenceEquals(value, leftColumnTagField)) {
          leftColumnTagField = value;
          OnPropertyChanged("LeftColumnTag");
        }
      }
    }

    /// <summary>
    /// Specifies whether the corresponding optional field is set to a valid value via the data pump or not
    /// </summary>
    public bool RightColumnTagSpecified {
      get {
        return mRightColumnTagSpecified;
      }
      set {
        if (value != mRightColumnTagSpecified) {
          mRightColumnTagSpecified = value;
          OnPropertyChanged("RightColumnTagSpecified");
        }
      }
    }

    /// <summary>
    /// RightColumnTag
    /// </summary>
    public ColumnCompTagType RightColumnTag {
      get {
        return rightColumnTagField;
      }
      private set {
        if (!ReferenceEquals(value, rightColumnTagField)) {
          rightColumnTagField = value;
          OnPropertyChanged("RightColumnTag");
        }
      }
    }

    /// <summary>
    /// To invoke the property changed event on dependent properties
    /// </summary>
    /// <param name="propertyName"></param>
    protected override void OnPropertyChanged(string propertyName) {
      // A change to the valve position also raises a change for its display string, which is
      // computed from it and has no field of its own.
      base.OnPropertyChanged(propertyName);
      switch (propertyName) {
        case "ColumnSwitchingValvePosition":
          OnPropertyChanged("ColumnSwitchingValvePositionDisplay");
          break;
      }
    }

    /// <summary>
    /// Creates a new empty serialization object.
    /// </summary>
    /// <returns></returns>
    protected override object CreateSerializerObject() {
      return new Serializer.SubModulesStatusSubModuleStatus();
    }

    /// <summary>
    /// Copies the contents of the given business object.
    /// </summary>
    /// <param name="src"></param>
    protected override void OnCopyFrom(IBusinessObject src) {
      // Nested parts are copied in place with CopyFrom, so the instances registered in the
      // constructor stay the same objects.
      base.OnCopyFrom(src);
      SubModulesStatus source = (SubModulesStatus)src;

      ModuleId = source.ModuleId;
      ColumnSwitchingValvePosition = source.ColumnSwitchingValvePosition;
      LeftColumnTag.CopyFrom(source.LeftColumnTag);
      LeftColumnTagSpecified = source.LeftColumnTagSpecified;
      LeftTemperature.CopyFrom(source.LeftTemperature);
      RightColumnTag.CopyFrom(source.RightColumnTag);
      RightColumnTagSpecified = source.RightColumnTagSpecified;
      RightTemperature.CopyFrom(source.RightTemperature);
      RightTemperatureSpecified = source.RightTemperatureSpecified;
      ThermostatOn = source.ThermostatOn;
    }

    /// <summary>
    /// Perform data conversion from serialization object to business object.
    /// </summary>
    /// <param name="serObj"></param>
    protected override void OnCopyFromSerializer(object serObj) {
      base.OnCopyFromSerializer(serObj);
      var src = (Serializer.SubModulesStatusSubModuleStatus)serObj;

      // The message value is first mapped to the business enum and then passed through
      // FromSerEnum; an unknown module id throws ArgumentException before any field is set.
      ModuleId = FromSerEnum<ModuleIdEnum>(MapModuleId(src.ModuleId));
      ThermostatOn = FromSerBool(src.ThermostatOn);
      // A valve position outside 1 to 8 throws here, after ModuleId and ThermostatOn have already
      // been updated, so a failed read can leave the object partly changed.
      ColumnSwitchingValvePosition = FromSerEnum<ColumnValvePositionEnum>(MapColumnValvePosition(src.ColumnSwitchingValvePosition));
      FromSerObject(LeftTemperature, src.LeftTemperature);
      // A tag counts as present exactly when the message carries it; these flags must be set
      // before the branches below, which test them.
      LeftColumnTagSpecified = src.LeftColumnTag != null;
      RightColumnTagSpecified = src.RightColumnTag != null;
      RightTemperatureSpecified = src.RightTemperature != null;

      // Only an infrastructure message carries the full sub-module, so the optional parts are read
      // straight from it; any other message fills what it omits from the default status image.
      if (ContainsInfrastructureData) {
        if (RightTemperatureSpecified) {
          FromSerObject(RightTemperature, src.RightTemperature);
        }
        if (LeftColumnTagSpecified) {
          FromSerObject(LeftColumnTag, src.LeftColumnTag);
        }
        if (RightColumnTagSpecified) {
          FromSerObject(RightColumnTag, src.RightColumnTag);
        }
      }
      else {
        // The default sub-module is looked up by ModuleId, so ModuleId must already be set from
        // the message (as it is above) before this lookup runs.
        ISubModuleStatus defaultSub = ((IColumnCompClusterStatus)Root.Default).GetSubModuleStatus(ModuleId);
        // RightTemperatureSpecified, set from the message above, decides whether the message or
        // the default is used for the right temperature.
        FromSerObject(RightTemperature, src.RightTemperature, defaultSub.RightTemperature, RightTemperatureSpecified);
        FromSerObject(LeftColumnTag, src.LeftColumnTag, defaultSub.LeftColumnTag, LeftColumnTagSpecified);
        FromSerObject(RightColumnTag, src.RightColumnTag, defaultSub.RightColumnTag, RightColumnTagSpecified);
      }
    }

    /// <summary>
    /// Copies the contents of the business object to the given serialization object.
    /// </summary>
    /// <param name="serObj"></param>
    protected override void OnCopyToSerializer(object serObj) {
      base.OnCopyToSerializer(serObj);
      var dest = (Serializer.SubModulesStatusSubModuleStatus)serObj;

      dest.ModuleId = MapModuleId(ModuleId);
      dest.ThermostatOn = ThermostatOn;
      dest.ColumnSwitchingValvePosition = MapColumnValvePosition(ColumnSwitchingValvePosition);
      dest.LeftTemperature = ToSerObject<Serializer.TemperatureStatusType>(LeftTemperature);
      // Each Specified flag is passed with its optional part, so an unspecified part goes into the
      // message under the rules of ToSerObject; LeftTemperature has no flag and is always written.
      dest.RightTemperature = ToSerObject<Serializer.TemperatureStatusType>(RightTemperature, RightTemperatureSpecified);
      dest.LeftColumnTag = ToSerObject<Serializer.ColumnCompTagType>(LeftColumnTag, LeftColumnTagSpecified);
      dest.RightColumnTag = ToSerObject<Serializer.ColumnCompTagType>(RightColumnTag, RightColumnTagSpecified);
    }

    /// <summary>
    /// Rebuild yourself mainly from given column comp cluster
    /// internally uses methods for FromXXX data conversions
    /// </summary>
    /// <param name="source"></param>
    public void CopyFromColumnCompStatus(ColumnComp.BusinessObjects.IColumnCompStatus source) {
      // The column compartment status uses its own valve enum, so it is mapped through the third
      // overload; a value outside 1 to 8 throws ArgumentException.
      ColumnSwitchingValvePosition = MapColumnValvePosition(source.ColumnSwitchingValvePosition);
      // Each flag is copied before its part, and a part whose flag is false keeps its previous
      // contents rather than being cleared.
      LeftColumnTagSpecified = source.LeftColumnTagSpecified;
      if (LeftColumnTagSpecified) {
        ((IIdTag)LeftColumnTag).CopyFromColumnCompStatus(source.LeftColumnTag);
      }
      ((ITemperatureStatus)LeftTemperature).CopyFromColumnCompStatus(source.LeftTemperature);
      RightTemperatureSpecified = source.RightTemperatureSpecified;
      if (RightTemperatureSpecified) {
        ((ITemperatureStatus)RightTemperature).CopyFromColumnCompStatus(source.RightTemperature);
      }
      RightColumnTagSpecified = source.RightColumnTagSpecified;
      if (RightColumnTagSpecified) {
        ((IIdTag)RightColumnTag).CopyFromColumnCompStatus(source.RightColumnTag);
      }
      // ModuleId is never taken from the compartment status; it keeps whatever value this
      // sub-module already holds.
      ThermostatOn = source.ThermostatOn;
    }

  }



  /// <summary>
  /// Business objects for the ColumnCompClusterStatus class and related classes.
  /// </summary>
  public sealed class ColumnIdSelectorStatus : StatusPart, IColumnIdSelectorStatus {
    private string columnIdField;
    private ColumnTypeEnum columnTypeField;

    /// <summary>
    /// Construct this part to be placed within the given status image object.
    /// </summary>
    /// <param name="root"></param>
    public ColumnIdSelectorStatus(ColumnCompClusterStatus root)
      : base(root) {
    }

    /// <summary>
    /// Construct with defaults from the given default status image.
    /// </summary>
    /// <param name="root"></param>
    /// <param name="defaultData"></param>
    public ColumnIdSelectorStatus(ColumnCompClusterStatus root, ColumnIdSelectorStatus defaultData)
      : base(root, defaultData) {
    }

    /// <summary>
    /// Maps the serialized column type to the business object column type
    /// </summary>
    internal static ColumnTypeEnum MapColumnType(Serializer.ColumnTypeStatusEnum columnTypeMethodEnum) {
      switch (columnTypeMethodEnum) {
        case Serializer.ColumnTypeStatusEnum.Column:
          return ColumnTypeEnum.Column;
        case Serializer.ColumnTypeStatusEnum.Bypass:
          return ColumnTypeEnum.Bypass;
        case Serializer.ColumnTypeStatusEnum.Waste:
          return ColumnTypeEnum.Waste;
        case Serializer.ColumnTypeStatusEnum.None:
          return ColumnTypeEnum.None;
        default:
          throw new ArgumentException(String.Format("unknown enum {0} received", columnTypeMethodEnum));
      }
    }

    /// <summary>
    /// Inverse of the map above; None maps to None in both directions, and any other value throws
    /// ArgumentException.
    /// </summary>
    internal static Serializer.ColumnTypeStatusEnum MapColumnType(ColumnTypeEnum columnTypeEnum) {
      switch (columnTypeEnum) {
        case ColumnTypeEnum.Column:
          return Serializer.ColumnTypeStatusEnum.Column;
        case ColumnTypeEnum.Bypass:
          return Serializer.ColumnTypeStatusEnum.Bypass;
        case ColumnTypeEnum.Waste:
          return Serializer.ColumnTypeStatusEnum.Waste;
        case ColumnTypeEnum.None:
          return Serializer.ColumnTypeStatusEnum.None;
        default:
          throw new ArgumentException(String.Format("unknown enum {0} received", columnTypeEnum));
      }
    }

    /// <summary>
    /// Property ColumnId.
    /// We use similar naming as in all other components: "ColumnId".
    /// </summary>
    public string ColumnId {
      get {
        return columnIdField;
      }
      set {
        if (columnIdField != value) {
          columnIdField = value;
          this.OnPropertyChanged("ColumnId");
          // The display name is derived from the id, so both changes are raised together.
          this.OnPropertyChanged("ColumnDisplayName");
        }
      }
    }

    /// <summary>
    /// Additionial attribute to handle ColumnIdSpecified in GUI
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool ColumnIdSpecified {
      get {
        // Bypass, Waste and None carry no column, so an id is expected only for Column.
        return (ColumnType == ColumnTypeEnum.Column); // only if Column an entry is needed or makes sense
      }
    }

    /// <summary>
    /// Additional property based on ColumnId to be displayed in UI
    /// </summary>
    public string ColumnDisplayName {
      get {
        // Root.Configuration must be a ColumnCompClusterConfig, otherwise this cast throws.
        return ((ColumnCompClusterConfig)Root.Configuration).GetColumnDisplayName(ColumnId);
      }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool ColumnDisplayNameSpecified {
      get {
        return ColumnIdSpecified;
      }
    }

    /// <summary>
    /// Property ColumnType
    /// </summary>
    public ColumnTypeEnum ColumnType {
      get {
        return columnTypeField;
      }
      set {
        if (columnTypeField != value) {
          columnTypeField = value;
          this.OnPropertyChanged("ColumnType");
        }
      }
    }

    /// <summary>
    /// Creates a serialization object.
    /// </summary>
    /// <returns></returns>
    protected override object CreateSerializerObject() {
      return new Serializer.ColumnIdSelectorStatus();
    }

    /// <summary>
    /// Copies the business object.
    /// </summary>
    /// <param name="src"></param>
    protected override void OnCopyFrom(IBusinessObject src) {
      base.OnCopyFrom(src);
      var source = (ColumnIdSelectorStatus)src;

      ColumnId = source.ColumnId;
      ColumnType = source.ColumnType;
    }

    /// <summary>
    /// Performs data conversion from serialization object to business object.
    /// </summary>
    /// <param name="serObj"></param>
    protected override void OnCopyFromSerializer(object serObj) {
      base.OnCopyFromSerializer(serObj);
      var src = (Serializer.ColumnIdSelectorStatus)serObj;

      // The column id is taken from the message only when the column type is Column; otherwise
      // String.Empty is used per FromSerString's rule. The test reads the raw message type,
      // because ColumnType is only updated on the next line.
      ColumnId = FromSerString(src.ColumnId, String.Empty, src.ColumnType == Serializer.ColumnTypeStatusEnum.Column);
      ColumnType = FromSerEnum<ColumnTypeEnum>(MapColumnType(src.ColumnType));
    }

    /// <summary>
    /// Copies the contents of the business object to the given serialization object.
    /// </summary>
    /// <param name="serObj"></param>
    protected override void OnCopyToSerializer(object serObj) {
      base.OnCopyToSerializer(serObj);
      var dest = (Serializer.ColumnIdSelectorStatus)serObj;

      // The id is written only while the type is Column, matching ColumnIdSpecified, so an id left
      // over from an earlier Column state is not sent for Bypass, Waste or None.
      dest.ColumnId = ToSerString(ColumnId, ColumnIdSpecified);
      dest.ColumnType = MapColumnType(ColumnType);
    }
  }
}
