/*
 * Carries the pump on, off or standby switch command and converts that state between the business
 * enum and the serializer's enum of the same name. Two MapSwitchType overloads, chosen by argument
 * type, translate each of the three members by name and throw ArgumentException for anything else.
 * The serialization overrides call them on every read and write. OnCopyFrom clones another
 * command, and each copy method runs its base version first.
 */
using System;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Pump Commands / Configuration / Status

  public sealed class PumpCommand_SwitchType : CommandBaseType, ICommandSwitchType
  {
    public PumpCommand_SwitchType(PumpConfig configuration) : base(configuration)
    {
    }
    #region properties

    public PumpSwitchType State
    {
      get
      {
        return this.stateField;
      }
      set
      {
        // The state changes and notifies only when the new value differs.
        if (this.stateField != value)
        {
          this.stateField = value;
          OnPropertyChanged("State");
        }
      }
    }
    #endregion

    #region private helpers

    /// <summary>
    /// Serializer-to-business mapping of the three switch states. For example, serializer Standby
    /// returns business Standby. Unmapped values throw ArgumentException.
    /// </summary>
    private static PumpSwitchType MapSwitchType(Agilent.LCDrivers.Pump.Serializer.PumpSwitchType src)
    {
      Agilent.LCDrivers.Pump.Serializer.PumpSwitchType _src = src;
      switch (_src)
      {
        case Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.On:
          return PumpSwitchType.On;
        case Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Off:
          return PumpSwitchType.Off;
        case Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Standby:
          return PumpSwitchType.Standby;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }

    /// <summary>
    /// Business-to-serializer counterpart. Adding a new switch state needs a case here and in the
    /// overload above, or writing that state throws.
    /// </summary>
    private static Agilent.LCDrivers.Pump.Serializer.PumpSwitchType MapSwitchType(PumpSwitchType src)
    {
      PumpSwitchType _src = src;
      switch (_src)
      {
        case PumpSwitchType.On:
          return Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.On;
        case PumpSwitchType.Off:
          return Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Off;
        case PumpSwitchType.Standby:
          return Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Standby;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }
    #endregion
    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException if src is another command type. The setter notifies
      // only when the state differs.
      PumpCommand_SwitchType _src = (PumpCommand_SwitchType)src;
      this.State = _src.State;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType)serObj;
      // MapSwitchType runs first and can throw for an unknown serializer value. Its result goes
      // through FromSerEnum before being stored.
      this.State = BusinessObject.FromSerEnum<PumpSwitchType>(PumpCommand_SwitchType.MapSwitchType(_src.State));
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType)serObj;
      _serObj.State = MapSwitchType(this.State);
    }
    #endregion
    #endregion
    #region members

    /// <summary>
    /// Starts as Off, not the enum's default value, so a new command that is never assigned a state
    /// serializes as Off.
    /// </summary>
    private PumpSwitchType stateField = PumpSwitchType.Off;
    #endregion
  }
  #endregion 
}
