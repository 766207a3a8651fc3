/*
 * Holds a method's mixer choice and custom mixer string, and derives CustomMixerTypeSpecified from
 * the installed mixer in the pump configuration. Construction, a change of SelectedMixer and
 * configuration changes all re-run that derivation, which overwrites CustomMixerType with the
 * configured custom mixer whenever the flag becomes true. The consistency check and adaptation
 * handle a custom selection when the installed mixer has no custom entry, and the copy methods
 * move values to and from serializer and pump-module objects through Helper.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using BP = Agilent.LCDrivers.Pump.BusinessObjects;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects {
  public sealed class MixerSelectionType : MethodPart, IMixerSelection {
    
    public MixerSelectionType(PumpValveClusterMethod root, DataType type)
      : base(root, type) {
      this.Init();
    }
    
    public MixerSelectionType(PumpValveClusterMethod root,
      MixerSelectionType lower,
      MixerSelectionType upper,
      MixerSelectionType fullDefault,
      MixerSelectionType defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue) {
      this.Init();
    }

    private void Init() {
      this.UpdateCustomMixerTypeSpecified();
    }

    private MixerTypeEnum m_selectedMixer;
    public MixerTypeEnum SelectedMixer {
      get { return m_selectedMixer; }
      set {
        if (m_selectedMixer != value) {
          m_selectedMixer = value;
          OnPropertyChanged("SelectedMixer");
        }
      }
    }

    private string m_customMixerType;
    public string CustomMixerType {
      get { return m_customMixerType; }
      set {
        if (m_customMixerType != value) {
          m_customMixerType = value;
          OnPropertyChanged("CustomMixerType");
        }
      }
    }

    private bool m_customMixerTypeSpecifed;
    public bool CustomMixerTypeSpecified{
      get { return m_customMixerTypeSpecifed; }
      private set {
        if (m_customMixerTypeSpecifed != value) {
          m_customMixerTypeSpecifed = value;
          OnPropertyChanged("CustomMixerTypeSpecified");
        }
      }
    }

    /// <summary>
    /// True only if a mixer is installed, it has a custom entry, and CustomMixer is selected; when
    /// false, CustomMixerType is left as it was.
    /// </summary>
    private void UpdateCustomMixerTypeSpecified () {
      this.CustomMixerTypeSpecified = this.Root.Configuration.PumpConfig.InstalledMixerSpecified
                                   && this.Root.Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified
                                   && this.SelectedMixer == MixerTypeEnum.CustomMixer;
      if (this.CustomMixerTypeSpecified) {
        this.CustomMixerType = this.Root.Configuration.PumpConfig.InstalledMixer.CustomMixer;
      }
    }

    /// <summary>
    /// The base notification runs first, so the SelectedMixer notification comes before any
    /// CustomMixerTypeSpecified change it causes.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName) {
      base.OnPropertyChanged(propertyName);
      if (propertyName == "SelectedMixer") {
        this.UpdateCustomMixerTypeSpecified();
      }
    }

    protected override object CreateSerializerObject() {
      return new Serializer.MixerSelectionType();
    }

    protected override void OnCopyFrom(IBusinessObject src) {
      base.OnCopyFrom(src);

      MixerSelectionType src2 = (MixerSelectionType)src;
      this.SelectedMixer = src2.SelectedMixer;
      // SelectedMixer is set first, so the source's custom string overrides any value the
      // derivation filled in.
      this.CustomMixerType = src2.CustomMixerType;
    }

    protected override void OnCopyFromSerializer(object serObj) {
      base.OnCopyFromSerializer(serObj);

      var thisSer = (Serializer.MixerSelectionType)serObj;

      this.SelectedMixer = Helper.MapMixerType(thisSer.SelectedMixer);
      this.CustomMixerType = FromSerString(thisSer.CustomMixerType);
    }

    protected override void OnCopyToSerializer(object serObj) {

      base.OnCopyToSerializer(serObj);

      var serN = (Serializer.MixerSelectionType)serObj;

      serN.SelectedMixer = Helper.MapMixerType(this.SelectedMixer);
      serN.CustomMixerType = ToSerString(this.CustomMixerType, this.CustomMixerTypeSpecified);
    }

    internal void CopyFromPumpMethod(BP.MixerSelectionType source) {
      this.SelectedMixer = Helper.MapPumpMixerType(source.SelectedMixer);
      this.CustomMixerType = source.CustomMixerType;
    }

    internal void CopyToPumpMethod(BP.MixerSelectionType dest) {
      dest.SelectedMixer = Helper.MapPumpMixerType(this.SelectedMixer);
      dest.CustomMixerType = this.CustomMixerType;

    }

    /// <summary>
    /// Applies when CustomMixer is selected but the installed mixer has no custom entry. A
    /// CustomMixerType that equals a supported mixer's MixerFwString makes the case
    /// AutomaticallyResolvable, otherwise ManualResolutionRecommended; res is raised only if it is
    /// lower.
    /// </summary>
    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies) {

      ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);


      if (this.SelectedMixer == MixerTypeEnum.CustomMixer
        && this.Root.Configuration.PumpConfig.InstalledMixerSpecified
        && !this.Root.Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified) {
        ResolutionEnum minRes = ResolutionEnum.ManualResolutionRecommended;
        foreach (IConfigSupportedMixerType mixer in Root.Configuration.SupportedPumpCapabilities.SupportedMixerTypes) {
          // String.Equals here is case-sensitive, and a null CustomMixerType never matches.
          if (this.CustomMixerType != null && this.CustomMixerType.Equals(mixer.MixerFwString)) {
            minRes = ResolutionEnum.AutomaticallyResolvable;
            break;
          }
        }
        if (res < minRes)
          res = minRes;
      }

      return res;
    }
    protected override void OnAdaptToConfig() {
      base.OnAdaptToConfig();

      if (this.SelectedMixer == MixerTypeEnum.CustomMixer
        && this.Root.Configuration.PumpConfig.InstalledMixerSpecified
        && !this.Root.Configuration.PumpConfig.InstalledMixer.CustomMixerSpecified) {
        foreach (IConfigSupportedMixerType mixer in Root.Configuration.SupportedPumpCapabilities.SupportedMixerTypes) {
          // Each pass resets to the full default's mixer before testing, so with no match the
          // default remains, and a match selects that mixer's type. An empty supported list leaves
          // the selection unchanged.
          this.SelectedMixer = ((MixerSelectionType)this.FullDefault).SelectedMixer;
          if (this.CustomMixerType != null && this.CustomMixerType.Equals(mixer.MixerFwString)) {
            this.SelectedMixer = mixer.MixerType;
            break;
          }
        }
      }
    }

    protected override void OnConfigChange() {
      base.OnConfigChange();
      this.UpdateCustomMixerTypeSpecified();
    }
  }
}
