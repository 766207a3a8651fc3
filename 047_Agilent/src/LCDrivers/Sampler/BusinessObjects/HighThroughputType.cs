/*
 * Holds the high-throughput setting of a sampler method: a flag for switching the valve to bypass
 * after injection, plus a nested overlapped-injection part. Whether the flag applies at all comes
 * from the configuration's IsHipAlsNotDualLoop capability. That capability is cached at
 * construction and on every configuration change, and it drives
 * ValveToBypassAfterInjectionEnabledSpecified. A separate valid flag records whether the stored
 * value is actually present. Consistency checks, adaptation, copying and serialization all compare
 * or carry these two flags.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using System.Collections.Generic;
using Agilent.DriverBase.BaseTypes;
using Agilent.LCDrivers.Sampler.Serializer;
using Resource = Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerMethodResources;
using SerializerHighThroughputType = Agilent.LCDrivers.Sampler.Serializer.HighThroughputType;
using SerializerOverlappedInjectionType = Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType;
using Agilent.LCDrivers.Sampler;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
/// <summary>
/// High-Throughput/Overlapped Injection data type.
/// </summary>
public sealed class HighThroughputType : MethodPart, IHighThroughput
{
  /// <summary>
  /// Current flag value; it is kept even when the configuration no longer uses it.
  /// </summary>
  bool m_valveToBypassAfterInjectionEnabled;
  OverlappedInjectionType m_overlappedInjection;
  /// <summary>
  /// True when the stored value counts as present. It is set from the serializer's Specified flag
  /// or from adaptation, and can differ from ValveToBypassAfterInjectionEnabledSpecified.
  /// </summary>
  bool m_valveToBypassAfterInjectionEnabledValid;
  bool m_isHipAlsNotDualLoop;

  /// <summary>
  /// The explicit second call keeps Specified in line with the capability even when the
  /// IsHipAlsNotDualLoop setter skips its update because the value did not change.
  /// </summary>
  void Init()
  {
    UpdateConfigBackingFields();
    UpdateValveToBypassAfterInjectionEnabledSpecified();
  }

  internal HighThroughputType(SamplerMethod root, MethodPart.DataType type)
    : base(root, type)
  {
    // The nested part shares the same root and data type, so it follows the same configuration.
    m_overlappedInjection = new OverlappedInjectionType(root, type);
    RegisterNestedObject(m_overlappedInjection);
    Init();
  }

  internal HighThroughputType(SamplerMethod root,
    HighThroughputType lower,
    HighThroughputType upper,
    HighThroughputType fullDefault,
    HighThroughputType defaultData)
    : base(root, lower, upper, fullDefault, defaultData)
  {
    // The nested part is built from the matching nested parts of the four reference instances.
    m_overlappedInjection = new OverlappedInjectionType(root, lower.OverlappedInjection, upper.OverlappedInjection,
                                                             fullDefault.OverlappedInjection, defaultData.OverlappedInjection);
    RegisterNestedObject(m_overlappedInjection);
    Init();
  }

  void UpdateConfigBackingFields()
  {
    SamplerConfig conf = (SamplerConfig)Root.Configuration;
    IsHipAlsNotDualLoop = conf.DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop;
  }

  protected override void OnConfigChange()
  {
    base.OnConfigChange();
    // Re-reads the capability; if it changed, the IsHipAlsNotDualLoop setter recomputes Specified.
    UpdateConfigBackingFields();
  }

  bool IsHipAlsNotDualLoop
  {
    get
    {
      return m_isHipAlsNotDualLoop;
    }
    set
    {
      // The change check avoids recomputing Specified, and raising its change event, when the
      // capability is unchanged.
      if (m_isHipAlsNotDualLoop != value)
      {
        m_isHipAlsNotDualLoop = value;
        UpdateValveToBypassAfterInjectionEnabledSpecified();
      }
    }
  }

  public bool ValveToBypassAfterInjectionEnabled
  {
    get
    {
      return m_valveToBypassAfterInjectionEnabled;
    }
    set
    {
      if (m_valveToBypassAfterInjectionEnabled != value)
      {
        m_valveToBypassAfterInjectionEnabled = value;
        OnPropertyChanged("ValveToBypassAfterInjectionEnabled");
      }
    }
  }

  void UpdateValveToBypassAfterInjectionEnabledSpecified()
  {
    // The flag applies exactly when the capability reports IsHipAlsNotDualLoop.
    ValveToBypassAfterInjectionEnabledSpecified = IsHipAlsNotDualLoop;
  }

  public bool ValveToBypassAfterInjectionEnabledSpecified
  {
    get
    {
      return m_valveToBypassAfterInjectionEnabledSpecified;
    }
    private set
    {
      if (m_valveToBypassAfterInjectionEnabledSpecified != value)
      {
        m_valveToBypassAfterInjectionEnabledSpecified = value;
        OnPropertyChanged("ValveToBypassAfterInjectionEnabledSpecified");
      }
    }
  }


  bool m_valveToBypassAfterInjectionEnabledSpecified;
  public OverlappedInjectionType OverlappedInjection
  {
    get
    {
      return m_overlappedInjection;
    }
  }

  #region IHighThroughput Members

  IOverlappedInjection IHighThroughput.OverlappedInjection
  {
    get
    {
      return OverlappedInjection;
    }
  }

  #endregion

  protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
  {
    ResolutionEnum RetVal = base.OnIsConsistentWithConfig(inconsistencies);
    // A value the configuration needs but that is not valid is reported as automatically
    // resolvable. A valid value the configuration does not need is reported with manual resolution
    // recommended.
    CheckIfMissing("ValveToBypassAfterInjectionEnabled",
                   Resource.Property_HighThroughput_ValveToBypassAfterInjectionEnabled,
                   ValveToBypassAfterInjectionEnabledSpecified, m_valveToBypassAfterInjectionEnabledValid, inconsistencies,
                   ref RetVal, ResolutionEnum.AutomaticallyResolvable);
    CheckIfUnnecessary("ValveToBypassAfterInjectionEnabled",
                       Resource.Property_HighThroughput_ValveToBypassAfterInjectionEnabled,
                       ValveToBypassAfterInjectionEnabledSpecified, m_valveToBypassAfterInjectionEnabledValid, inconsistencies,
                       ref RetVal, ResolutionEnum.ManualResolutionRecommended);

    return RetVal;
  }

  protected override void OnAdaptToConfig()
  {
    base.OnAdaptToConfig();
    // Two cases change state. Specified but not valid takes the full-default value and marks it
    // valid. Not specified but valid only clears the valid flag and leaves the stored value as it
    // was.
    if (ValveToBypassAfterInjectionEnabledSpecified && !m_valveToBypassAfterInjectionEnabledValid)
    {
      ValveToBypassAfterInjectionEnabled = ((HighThroughputType)FullDefault).ValveToBypassAfterInjectionEnabled;
      m_valveToBypassAfterInjectionEnabledValid = true;
    }
    else if (!ValveToBypassAfterInjectionEnabledSpecified && m_valveToBypassAfterInjectionEnabledValid)
    {
      m_valveToBypassAfterInjectionEnabledValid = false;
    }
  }

  protected override object CreateSerializerObject()
  {
    return new SerializerHighThroughputType();
  }

  protected override void OnCopyFrom(IBusinessObject src)
  {
    base.OnCopyFrom(src);
    ValveToBypassAfterInjectionEnabled = ((HighThroughputType)src).ValveToBypassAfterInjectionEnabled;
    // The valid flag is copied as well, so the copy reports the same consistency state as its
    // source.
    m_valveToBypassAfterInjectionEnabledValid = ((HighThroughputType)src).m_valveToBypassAfterInjectionEnabledValid;
    OverlappedInjection.CopyFrom(((HighThroughputType)src).OverlappedInjection);
  }

  protected override void OnCopyFromSerializer(object serObj)
  {
    base.OnCopyFromSerializer(serObj);
    FromSerObject(OverlappedInjection, ((SerializerHighThroughputType)serObj).OverlappedInjection);

    // The valid flag reflects only whether the serialized data carried the value, whatever this
    // configuration requires.
    m_valveToBypassAfterInjectionEnabledValid = ((SerializerHighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified;
    if (ContainsInfrastructureData)
    {
      // With infrastructure data, the value is read only when the current configuration uses it.
      // Otherwise the full default and the valid flag are passed in as well.
      if (ValveToBypassAfterInjectionEnabledSpecified)
        ValveToBypassAfterInjectionEnabled = FromSerBool(((SerializerHighThroughputType)serObj).ValveToBypassAfterInjectionEnabled,
                                                         ((SerializerHighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified);
    }
    else
      ValveToBypassAfterInjectionEnabled = FromSerBool(((SerializerHighThroughputType)serObj).ValveToBypassAfterInjectionEnabled,
                                                         ((SerializerHighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified,
                                                         ((HighThroughputType)FullDefault).ValveToBypassAfterInjectionEnabled,
                                                         m_valveToBypassAfterInjectionEnabledValid);

  }

  protected override void OnCopyToSerializer(object serObj)
  {
    base.OnCopyToSerializer(serObj);
    ((SerializerHighThroughputType)serObj).ValveToBypassAfterInjectionEnabled = ValveToBypassAfterInjectionEnabled;
    ((SerializerHighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified = ValveToBypassAfterInjectionEnabledSpecified;
    ((SerializerHighThroughputType)serObj).OverlappedInjection = ToSerObject<SerializerOverlappedInjectionType>(OverlappedInjection);
  }
}
}
