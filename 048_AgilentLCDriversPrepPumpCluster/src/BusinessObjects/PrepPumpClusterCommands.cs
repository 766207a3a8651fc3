using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
  /// <summary>
  /// Switching the Pump On/Off/Standby.
  /// </summary>
  public sealed class PrepPumpClusterCommand_SwitchType : CommandBaseType, ICommandSwitchType
  {
    /// <summary>
    /// Backing field for State
    /// </summary>
    private PumpSwitchType stateField = PumpSwitchType.Off;

    /// <summary>
    /// This constructor allows to overwrite the default config if needed.
    /// </summary>
    /// <param name="configuration">The new config to use.</param>
    public PrepPumpClusterCommand_SwitchType(PrepPumpClusterConfig configuration)
      : base(configuration)
    {
    }

    /// <summary>
    /// Gets or sets the pump state to switch to.
    /// </summary>
    public PumpSwitchType State
    {
      get
      {
        return stateField;
      }
      set
      {
        // PropertyChanged is raised only on a real change, so setting the same state again sends
        // no notification.
        if (stateField != value)
        {
          stateField = value;
          OnPropertyChanged("State");
        }
      }
    }

    /// <summary>
    /// Maps between serialization enum PumpSwitchType and BO enum PumpSwitchType.
    /// </summary>
    private static PumpSwitchType MapSwitchType(SER.PumpSwitchType src)
    {
      // Maps by name, not by numeric value, so the two enums may be ordered differently.
      switch (src)
      {
        case SER.PumpSwitchType.On:
          return PumpSwitchType.On;
        case SER.PumpSwitchType.Off:
          return PumpSwitchType.Off;
        case SER.PumpSwitchType.Standby:
          return PumpSwitchType.Standby;
        // Any value without a mapping throws an ArgumentException instead of being passed on
        // silently.
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Maps between serialization enum PumpSwitchType and BO enum PumpSwitchType.
    /// </summary>
    private static SER.PumpSwitchType MapSwitchType(PumpSwitchType src)
    {
      // Same mapping in the other direction; both overloads must be kept in step when a state is
      // added.
      switch (src)
      {
        case PumpSwitchType.On:
          return SER.PumpSwitchType.On;
        case PumpSwitchType.Off:
          return SER.PumpSwitchType.Off;
        case PumpSwitchType.Standby:
          return SER.PumpSwitchType.Standby;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
      }
    }

    /// <summary>
    /// Create corresponding serialize object.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new SER.PrepPumpClusterCommand_SwitchType();
    }

    /// <summary>
    /// Copy all members from given source.
    /// Could override this method and must call back to the base class if additional settings are existing.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base members are copied first; the cast then throws if the source is a different command
      // type.
      base.OnCopyFrom(src);
      PrepPumpClusterCommand_SwitchType psrc = (PrepPumpClusterCommand_SwitchType)src;
      // Assigning through the property raises PropertyChanged when the copied state differs.
      State = psrc.State;
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      // Base serializer fields are read before the command's own state.
      base.OnCopyFromSerializer(serObj);
      SER.PrepPumpClusterCommand_SwitchType psrc = (SER.PrepPumpClusterCommand_SwitchType)serObj;
      // The serializer enum is mapped to the business object enum before the generic conversion.
      State = FromSerEnum<PumpSwitchType>(MapSwitchType(psrc.State));
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SER.PrepPumpClusterCommand_SwitchType ptrg = (SER.PrepPumpClusterCommand_SwitchType)serObj;
      // Written back through the reverse mapping so the serialized state uses the serializer enum.
      ptrg.State = MapSwitchType(State);
    }
  }

  /// <summary>
  /// Prime Command.
  /// </summary>
  public sealed class PrepPumpClusterCommand_PrimeType : CommandBaseType, ICommandPrimeType
  {
    /// <summary>
    /// Backing field for PrimeOn
    /// </summary>
    bool primeOnField;

    /// <summary>
    /// This constructor allows to overwrite the default config if needed.
    /// </summary>
    /// <param name="configuration">The new config to use.</param>
    public PrepPumpClusterCommand_PrimeType(PrepPumpClusterConfig configuration)
      : base(configuration)
    {
    }

    /// <summary>
    /// Gets or sets whether priming is switched on.
    /// </summary>
    public bool PrimeOn
    {
      get
      {
        return primeOnField;
      }
      set
      {
        // Notification is raised only when the value actually changes.
        if (primeOnField != value)
        {
          primeOnField = value;
          OnPropertyChanged("PrimeOn");
        }
      }
    }

    /// <summary>
    /// Create corresponding serialize object.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new SER.PrepPumpClusterCommand_PrimeType();
    }

    /// <summary>
    /// Copy all members from given source.
    /// Could override this method and must call back to the base class if additional settings are existing.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base members are copied first; the cast throws if the source is not a prime command.
      base.OnCopyFrom(src);
      PrepPumpClusterCommand_PrimeType psrc = (PrepPumpClusterCommand_PrimeType)src;
      PrimeOn = psrc.PrimeOn;
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SER.PrepPumpClusterCommand_PrimeType psrc = (SER.PrepPumpClusterCommand_PrimeType)serObj;
      // The serializer flag goes through FromSerBool rather than being assigned directly.
      PrimeOn = FromSerBool(psrc.PrimeOn);
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SER.PrepPumpClusterCommand_PrimeType ptrg = (SER.PrepPumpClusterCommand_PrimeType)serObj;
      // The flag is written directly to the serializer object.
      ptrg.PrimeOn = PrimeOn;
    }
  }

  /// <summary>
  /// Purge command.
  /// </summary>
  public sealed class PrepPumpClusterCommand_PurgeType : CommandBaseType, ICommandPurgeType
  {
    /// <summary>
    /// Backing field for PurgeOn
    /// </summary>
    bool purgeOnField;

    /// <summary>
    /// This constructor allows to overwrite the default config if needed.
    /// </summary>
    /// <param name="configuration">The new config to use.</param>
    public PrepPumpClusterCommand_PurgeType(PrepPumpClusterConfig configuration)
      : base(configuration)
    {
    }

    /// <summary>
    /// Gets or sets whether purging is switched on.
    /// </summary>
    public bool PurgeOn
    {
      get
      {
        return purgeOnField;
      }
      set
      {
        // Notification is raised only when the value actually changes.
        if (purgeOnField != value)
        {
          purgeOnField = value;
          OnPropertyChanged("PurgeOn");
        }
      }
    }

    /// <summary>
    /// Create corresponding serialize object.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new SER.PrepPumpClusterCommand_PurgeType();
    }
    
    /// <summary>
    /// Copy all members from given source.
    /// Could override this method and must call back to the base class if additional settings are existing.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base members are copied first; the cast throws if the source is not a purge command.
      base.OnCopyFrom(src);
      PrepPumpClusterCommand_PurgeType psrc = (PrepPumpClusterCommand_PurgeType)src;
      PurgeOn = psrc.PurgeOn;
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SER.PrepPumpClusterCommand_PurgeType psrc = (SER.PrepPumpClusterCommand_PurgeType)serObj;
      // The serializer flag goes through FromSerBool like the other commands.
      PurgeOn = FromSerBool(psrc.PurgeOn);
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SER.PrepPumpClusterCommand_PurgeType ptrg = (SER.PrepPumpClusterCommand_PurgeType)serObj;
      ptrg.PurgeOn = PurgeOn;
    }
  }

  /// <summary>
  /// Conditioning command.
  /// </summary>
  public sealed class PrepPumpClusterCommand_ConditioningType : CommandBaseType, ICommandConditioningType
  {
    /// <summary>
    /// Backing field for ConditioningOn
    /// </summary>
    bool conditioningOnField;

    /// <summary>
    /// This constructor allows to overwrite the default config if needed.
    /// </summary>
    /// <param name="configuration">The new config to use.</param>
    public PrepPumpClusterCommand_ConditioningType(PrepPumpClusterConfig configuration)
      : base(configuration)
    {
    }

    /// <summary>
    /// Gets or sets whether conditioning is switched on.
    /// </summary>
    public bool ConditioningOn
    {
      get
      {
        return conditioningOnField;
      }
      set
      {
        // Notification is raised only when the value actually changes.
        if (conditioningOnField != value)
        {
          conditioningOnField = value;
          OnPropertyChanged("ConditioningOn");
        }
      }
    }

    /// <summary>
    /// Create corresponding serialize object.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new SER.PrepPumpClusterCommand_ConditioningType();
    }

    /// <summary>
    /// Copy all members from given source.
    /// Could override this method and must call back to the base class if additional settings are existing.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base members are copied first; the cast throws if the source is not a conditioning
      // command.
      base.OnCopyFrom(src);
      PrepPumpClusterCommand_ConditioningType psrc = (PrepPumpClusterCommand_ConditioningType)src;
      ConditioningOn = psrc.ConditioningOn;
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      SER.PrepPumpClusterCommand_ConditioningType psrc = (SER.PrepPumpClusterCommand_ConditioningType)serObj;
      // The serializer flag goes through FromSerBool like the other commands.
      ConditioningOn = FromSerBool(psrc.ConditioningOn);
    }

    /// <summary>
    /// Copy all members from given source.
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      SER.PrepPumpClusterCommand_ConditioningType ptrg = (SER.PrepPumpClusterCommand_ConditioningType)serObj;
      ptrg.ConditioningOn = ConditioningOn;
    }
  }
}
