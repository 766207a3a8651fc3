/*
 * Represents one solvent channel entry of a pump-valve-cluster method and keeps its derived state
 * in step with the instrument configuration on Root.Configuration. It holds the pump channel
 * index, the chosen solvent name, a used flag and a percentage. Setters chain into the Update
 * methods: a channel change recounts the configurations for that channel and refreshes the name
 * list, and a name change looks up the matching SolventConfiguration, which then refreshes
 * SolventDefinition. The configuration count and Used together decide SolventNameSelectable. Init
 * and OnConfigChange run these updates, and the class converts to and from a serializer object and
 * the pump-module method element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using BP = Agilent.LCDrivers.Pump.BusinessObjects;

using Gen = System.Resources;
using Res = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
  public sealed class MethodSolventElementType : MethodPart, IMethodSolventElement {

    /// <summary>
    /// Runs each derived-value updater once so fields computed from PumpChannel, SolventName and
    /// Used start consistent with the configuration; Root.Configuration must already be reachable
    /// once the base constructor returns.
    /// </summary>
    private void Init() {
      UpdateSolventNames();
      UpdateNumberOfSolventConfigsForThisChannel();
      UpdateSolventConfigForCurrentSolventName();
      UpdateSolventNameSelectable();
      UpdateSolventDefinition();
    }

    private int m_pumpChannel;
    private string m_solventName;
    private bool m_used;

    public MethodSolventElementType(PumpValveClusterMethod root, DataType type)
      : base(root, type) {
      this.Init();
    }

    public MethodSolventElementType(PumpValveClusterMethod root,
      MethodSolventElementType lower,
      MethodSolventElementType upper,
      MethodSolventElementType fullDefault,
      MethodSolventElementType defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue) {
      this.Init();
    }

    /// <summary>
    /// Re-derives every configuration-dependent value; SolventNameSelectable is not called directly
    /// because it follows from the NumberOfSolventConfigsForThisChannel setter.
    /// </summary>
    protected override void OnConfigChange() {
      base.OnConfigChange();
      this.UpdateNumberOfSolventConfigsForThisChannel();
      this.UpdateSolventConfigForCurrentSolventName();
      this.UpdateSolventDefinition();
      this.UpdateSolventNames();
    }
    
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int PumpChannel {
      get { return m_pumpChannel; }
      // The private setter means only the copy paths change the channel; the OnPropertyChanged
      // override also rebuilds SolventNames and raises ChannelDescription before the count is
      // refreshed here.
      private set {
        if (m_pumpChannel != value) {
          m_pumpChannel = value;
          OnPropertyChanged("PumpChannel");
          this.UpdateNumberOfSolventConfigsForThisChannel();
        }
      }
    }

    private void UpdateNumberOfSolventConfigsForThisChannel() {
      // Example: if the configuration holds two solvent configs on channel 0 and this element is
      // on channel 0, the count is 2.
      this.NumberOfSolventConfigsForThisChannel = this.Root.Configuration.FindSolventConfigs(this.PumpChannel).Count;
    }

    private int m_numberOfSolventConfigsForThisChannel;
    private int NumberOfSolventConfigsForThisChannel {
      get { return m_numberOfSolventConfigsForThisChannel; }
      set {
        if (m_numberOfSolventConfigsForThisChannel != value) {
          m_numberOfSolventConfigsForThisChannel = value;
          this.UpdateSolventNameSelectable();
        }
      }
    }

    private void UpdateSolventNameSelectable() {
      // Example: 2 configs and Used true gives true; a single config gives false, because there is
      // nothing to choose between.
      this.SolventNameSelectable = this.NumberOfSolventConfigsForThisChannel > 1 && this.Used;
    }

    private bool m_solventNameSelectable;
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public bool SolventNameSelectable {
      get { return m_solventNameSelectable; }
      private set {
        if (m_solventNameSelectable != value) {
          m_solventNameSelectable = value;
          OnPropertyChanged("SolventNameSelectable");
        }
      }
    }

    public string SolventName {
      get { return m_solventName; }
      set {
        if (m_solventName != value) {
          m_solventName = value;
          OnPropertyChanged("SolventName");
          // A new name triggers a fresh configuration lookup, which cascades into
          // SolventDefinition.
          this.UpdateSolventConfigForCurrentSolventName();
        }
      }
    }

    public bool Used {
      get { return m_used; }
      set {
        if (m_used != value) {
          m_used = value;
          OnPropertyChanged("Used");
          this.UpdateSolventNameSelectable();
        }
      }
    }

    /// <summary>
    /// Follows Used; the OnPropertyChanged override raises its notification whenever Used changes.
    /// </summary>
    public bool PercentageSpecified {
      get {
        return this.Used;
      }
    }

    private double m_percentage;
    public double Percentage {
      // An unused channel reports 0 unless ContainsInfrastructureData is set, but the stored value
      // is kept. Example: with 30 stored and Used false the getter returns 0, and setting Used
      // back to true shows 30 again.
      get { return this.Used || this.ContainsInfrastructureData? m_percentage: 0; }
      set {
        // The comparison uses the raw field, so a value set while the channel is unused is stored
        // without any visible change.
        if (m_percentage != value) {
          m_percentage = value;
          OnPropertyChanged("Percentage");
        }
      }
    }

    private void UpdateSolventConfigForCurrentSolventName() {
      // The lookup is by name only and does not check the channel; the result is null when no
      // configuration has that name.
      this.SolventConfigForCurrentSolventName = this.Root.Configuration.FindSolventConfig(this.SolventName);
    }

    private SolventConfiguration m_solventConfigForCurrentSolventName;
    private SolventConfiguration SolventConfigForCurrentSolventName {
      get { return m_solventConfigForCurrentSolventName; }
      set {
        if (m_solventConfigForCurrentSolventName != value) {
          m_solventConfigForCurrentSolventName = value;
          this.UpdateSolventDefinition();
        }
      }
    }

    private void UpdateSolventDefinition() {
      // An empty string stands for a name with no matching configuration.
      this.SolventDefinition = this.SolventConfigForCurrentSolventName == null ? string.Empty : this.SolventConfigForCurrentSolventName.CompressibilitySummary;
    }

    private string m_solventDefinition;
    [NoLimitCheck(true)]
    [IncludeIntoReport(true)]
    public string SolventDefinition {
      get { return m_solventDefinition; }
      private set {
        if (m_solventDefinition != value) {
          m_solventDefinition = value;
          OnPropertyChanged("SolventDefinition");
        }
      }
    }

    private string m_percentageUnit;
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Percentage_Unit {
      get { return (m_percentageUnit); }
      set {
        if (m_percentageUnit != value) {
          m_percentageUnit = value;
          OnPropertyChanged("Percentage_Unit");
        }
      }
    }

    private string m_percentageFormatString;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Percentage_FormatString {
      get { return (m_percentageFormatString); }
      set {
        if (m_percentageFormatString != value) {
          m_percentageFormatString = value;
          OnPropertyChanged("Percentage_FormatString");
        }
      }
    }

    private string m_percentageInputMask;

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Percentage_InputMask {
      get { return (m_percentageInputMask); }
      set {
        if (m_percentageInputMask != value) {
          m_percentageInputMask = value;
          OnPropertyChanged("Percentage_InputMask");
        }
      }
    }

    /// <summary>
    /// Readonly, so bindings stay attached to one instance; UpdateSolventNames edits its contents
    /// in place.
    /// </summary>
    private readonly BindingList<string> m_solventNames = new BindingList<string>();
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public BindingList<string> SolventNames {
      get { return m_solventNames; }
    }

    /// <summary>
    /// Dependent notifications are raised before the base notification for the property itself;
    /// both Percentage and PercentageSpecified read Used.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName) {
      switch (propertyName) {
        case "Used":
          this.OnPropertyChanged("Percentage");
          this.OnPropertyChanged("PercentageSpecified");
          break;
        case "PumpChannel":
          this.UpdateSolventNames();
          this.OnPropertyChanged("ChannelDescription");
          break;
      }
      base.OnPropertyChanged(propertyName);
    }

    /// <summary>
    /// Flags the element when its solvent name is unknown or belongs to a different channel. In
    /// that case res is raised to ManualResolutionRequired only if the base result is lower, so a
    /// stricter result from the base is kept.
    /// </summary>
    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies) {

      ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);

      SolventConfiguration sc = this.Root.Configuration.FindSolventConfig(this.SolventName);
      if (sc == null || sc.PumpChannel != this.PumpChannel) {
        string msg = string.Format(Res.MethodVerificationError_SolventName, this.SolventName, PumpValveClusterMethod.IndexToChannel(PumpChannel));

        inconsistencies.Add(
            new BOValidationError("SolventName",
              "Property_SolventComposition_SolventName",
              null,
              msg,
              this,
              this.Root));

        if (res < ResolutionEnum.ManualResolutionRequired)
          res = ResolutionEnum.ManualResolutionRequired;
      }

      return res;
    }
    /// <summary>
    /// Uses the same test as the consistency check, then switches to the configuration
    /// FindSolventConfigOrDefault gives for this channel with positions 0 and 0; if that returns
    /// null, the name stays unchanged.
    /// </summary>
    protected override void OnAdaptToConfig() {
      base.OnAdaptToConfig();

      SolventConfiguration sc = this.Root.Configuration.FindSolventConfig(this.SolventName);
      if (sc == null || sc.PumpChannel != this.PumpChannel) {
        sc = this.Root.Configuration.FindSolventConfigOrDefault(this.PumpChannel, 0, 0);
        if (sc != null)
          this.SolventName = sc.SolventName;
      }
      
    }

    protected override object CreateSerializerObject() {
      return new Serializer.SolventElementType();
    }

    protected override void OnCopyFrom(IBusinessObject src) {

      base.OnCopyFrom(src);

      // The cast throws when src is not a MethodSolventElementType.
      MethodSolventElementType src2 = (MethodSolventElementType)src;
      this.PumpChannel = src2.PumpChannel;
      this.SolventName = src2.SolventName;
      // This reads the source through its getter, so an unused source without infrastructure data
      // copies 0, not its stored percentage.
      this.Percentage = src2.Percentage;
      this.Used = src2.Used;
      this.Percentage_FormatString = src2.Percentage_FormatString;
      this.Percentage_InputMask = src2.Percentage_InputMask;
      this.Percentage_Unit = src2.Percentage_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj) {
      base.OnCopyFromSerializer(serObj);

      var thisSer = (Serializer.SolventElementType)serObj;

      this.PumpChannel = thisSer.PumpChannel;
      this.SolventName = FromSerString(thisSer.SolventName);

      this.Percentage = FromSerDouble(thisSer.Percentage);
      this.Used = FromSerBool(thisSer.Used);
    }

    protected override void OnCopyToSerializer(object serObj) {

      base.OnCopyToSerializer(serObj);

      var serN = (Serializer.SolventElementType)serObj;

      serN.PumpChannel = this.PumpChannel;
      serN.SolventName = ToSerString(this.SolventName);
      // This goes through the getter as well, so an unused element serializes a percentage of 0.
      serN.Percentage = this.Percentage;
      serN.Used = this.Used;

    }

    /// <summary>
    /// Builds this element from a pump-module element plus two external valve positions. Example:
    /// SelectedSolventChannel Channel2 maps to ssvPos 1, so the lookup uses (channel, 1,
    /// extValvePos1); any other selection uses (channel, 0, extValvePos0). It throws
    /// ArgumentException when no configuration is found.
    /// </summary>
    internal void CopyFromPumpMethodAndValvePositions(BP.MethodSolventElementType source, int extValvePos0, int extValvePos1) {

      this.PumpChannel = MapPumpChannel(source.Channel);
      this.Percentage = source.Percentage;
      this.Used = source.Used;

      int ssvPos = MapInternalSSVPosition(source.SelectedSolventChannel);
      int valvePos = ssvPos == 1 ? extValvePos1: extValvePos0;

      SolventConfiguration sc = this.Root.Configuration.FindSolventConfigOrDefault(this.PumpChannel, ssvPos, valvePos);
      if (sc == null)
        throw new ArgumentException(string.Format("No solvent configuration for channel {0} available!", this.PumpChannel));
      
      this.SolventName = sc.SolventName;
    }


    /// <summary>
    /// Maps channels A to D onto indices 0 to 3; any other value throws.
    /// </summary>
    static internal int MapPumpChannel(BP.SolventChannelEnum src) {
      switch (src) {
        case BP.SolventChannelEnum.Channel_A:
          return 0;
        case BP.SolventChannelEnum.Channel_B:
          return 1;
        case BP.SolventChannelEnum.Channel_C:
          return 2;
        case BP.SolventChannelEnum.Channel_D:
          return 3;
        default:
          throw new Exception("Invalid SolventChannelEnum");
      }
    }


    static private int MapInternalSSVPosition(BP.SelectedSolventChannelEnum src) {
      // Channel2 maps to 1 and every other value to 0.
      return src == BP.SelectedSolventChannelEnum.Channel2 ? 1 : 0;
    }

    /// <summary>
    /// Translates the local enum to the pump enum member of the same name; other values throw
    /// ArgumentException.
    /// </summary>
    static private BP.GenericSolventEnum MapPumpGenericEnum(GenericSolventEnum src) {
      switch (src) {
        case GenericSolventEnum.Aqueous:
          return BP.GenericSolventEnum.Aqueous;
        case GenericSolventEnum.Organic:
          return BP.GenericSolventEnum.Organic;
        default:
          throw new ArgumentException(String.Format("Unknown unit enum {0} used", src.ToString()));
      }
    }

    /// <summary>
    /// Like MapPumpGenericEnum, but for the extended solvent mode; other values throw.
    /// </summary>
    static private BP.ExtendedSolventModeEnum MapPumpExtendedSolventModeEnum(ExtendedSolventModeEnum src) {
      switch (src) {
        case ExtendedSolventModeEnum.Generic:
          return BP.ExtendedSolventModeEnum.Generic;
        case ExtendedSolventModeEnum.Solventtype:
          return BP.ExtendedSolventModeEnum.Solventtype;
        default:
          throw new ArgumentException(String.Format("Unknown unit enum {0} used", src.ToString()));
      }
    }
    /// <summary>
    /// Copies percentage and used flag, then selects Channel1 by default. When the solvent name has
    /// no configuration it returns before touching any solvent type. Otherwise internal SSV
    /// position 1 selects Channel2.
    /// </summary>
    internal void CopyToPumpMethod(BP.MethodSolventElementType dest) {
      dest.Percentage = this.Percentage;
      dest.Used = this.Used;
      var solvConfig = this.Root.Configuration.FindSolventConfig(this.SolventName);
      dest.SelectedSolventChannel = BP.SelectedSolventChannelEnum.Channel1;
      if (solvConfig == null)
        return;
      if (solvConfig.InternalSSVPosition == 1)
        dest.SelectedSolventChannel = BP.SelectedSolventChannelEnum.Channel2;
      var solvTypeDef = this.Root.Configuration.SupportedPumpCapabilities.SolventTypeDefinitionSupported;
      // Writes the solvent type into the slot of the selected channel, in the form the pump's
      // capability names; a capability value not listed here writes nothing.
      switch (solvTypeDef) {
        case BP.SolventTypeSupport.Standard:
          var dStandard = dest.Channel1SolventType;
          if (dest.SelectedSolventChannel == BP.SelectedSolventChannelEnum.Channel2)
            dStandard = dest.Channel2SolventType;
          dStandard.SolventName = solvConfig.SolventType.SolventName;
          break;
        case BP.SolventTypeSupport.Extended:
        case BP.SolventTypeSupport.ExtendedWithoutGeneric:
          BP.MethodExtendedSolvent dExtented = dest.Channel1ExtendedSolventType;
          if (dest.SelectedSolventChannel == BP.SelectedSolventChannelEnum.Channel2)
            dExtented = dest.Channel2ExtendedSolventType;
          dExtented.GenericMode = MapPumpGenericEnum(solvConfig.ExtendedSolventType.GenericMode);
          dExtented.Mode = MapPumpExtendedSolventModeEnum(solvConfig.ExtendedSolventType.Mode);
          dExtented.SolventDescription.Percent = solvConfig.ExtendedSolventType.SolventDescription.Percent;
          dExtented.SolventDescription.Definition.Name = solvConfig.ExtendedSolventType.SolventDescription.Definition.Name;
          break;
      }
    }

    /// <summary>
    /// The first pass walks backwards so RemoveAt never shifts entries not yet visited, and it
    /// drops names with no non-empty config on this channel. The second pass appends missing names
    /// once each. Existing order is kept, so bound lists update step by step.
    /// </summary>
    private void UpdateSolventNames() {
      for (int i = this.SolventNames.Count - 1; i >= 0; --i) {
        bool found = false;
        foreach (var compr in this.Root.Configuration.SolventConfigs) {
          if (this.PumpChannel == compr.PumpChannel &&
              !String.IsNullOrEmpty(compr.SolventName)
              && this.SolventNames[i] == compr.SolventName) {
            found = true;
            break;
          }
        }

        if (!found) {
          this.SolventNames.RemoveAt(i);
        }
      }

      foreach (var compr in this.Root.Configuration.SolventConfigs) {
        if (!this.SolventNames.Contains(compr.SolventName) &&
            this.PumpChannel == compr.PumpChannel &&
            !String.IsNullOrEmpty(compr.SolventName)) {
          this.SolventNames.Add(compr.SolventName);
        }
      }
    }
  }
}
