/*
 * Carries a solvent selection valve command made of a pump channel and a selected solvent
 * position. It translates both values between this layer's enums and the same-named enums of the
 * generated serializer. The four private MapChannel and MapSolventChannel overloads do the
 * translation member by member. The compiler picks the overload from the argument's enum type, so
 * one name serves both directions. The serialization overrides use these maps on every read and
 * write. Any enum value without a matching case stops serialization with an ArgumentException
 * instead of passing through a raw number.
 */
using System;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Pump Commands / Configuration / Status

  //-----------------------------------------------------------------

  public sealed class PumpCommand_SolventSelectionValveType : CommandBaseType, ICommandSolventSelectionValve
  {
    public PumpCommand_SolventSelectionValveType(PumpConfig configuration) : base(configuration)
    {
    }

    #region properties

    public ChannelType Channel
    {
      get
      {
        return this.channelField;
      }
      set
      {
        // Raises PropertyChanged only when the channel actually changes.
        if (this.channelField != value)
        {
          this.channelField = value;
          OnPropertyChanged("Channel");
        }
      }
    }

    public SelectedSolventChannelEnum Position
    {
      get
      {
        return this.positionField;
      }
      set
      {
        // Same change-only notification as Channel, under the name "Position".
        if (this.positionField != value)
        {
          this.positionField = value;
          OnPropertyChanged("Position");
        }
      }
    }
    #endregion

    #region private helpers

    /// <summary>
    /// Serializer-to-business translation. For example, serializer Channel2 returns business
    /// Channel2. Only Channel1 and Channel2 are mapped. Any other value, such as an out-of-range
    /// integer cast to the enum, throws ArgumentException with the value in the message.
    /// </summary>
    private static SelectedSolventChannelEnum MapSolventChannel(Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum src)
    {
      Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum _src = src;
      switch (_src)
      {
        case Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel1:
          return SelectedSolventChannelEnum.Channel1;
        case Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel2:
          return SelectedSolventChannelEnum.Channel2;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }

    /// <summary>
    /// Business-to-serializer direction of the same two-value mapping, with the same
    /// ArgumentException for unmapped values.
    /// </summary>
    private static Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum MapSolventChannel(SelectedSolventChannelEnum src)
    {
      SelectedSolventChannelEnum _src = src;
      switch (_src)
      {
        case SelectedSolventChannelEnum.Channel1:
          return Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel1;
        case SelectedSolventChannelEnum.Channel2:
          return Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel2;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }

    /// <summary>
    /// Maps serializer ChannelA and ChannelB to the business enum by name. Any other value throws
    /// ArgumentException, so a new enum member needs a case here and in the reverse overload.
    /// </summary>
    private static ChannelType MapChannel(Agilent.LCDrivers.Pump.Serializer.ChannelType src)
    {
      Agilent.LCDrivers.Pump.Serializer.ChannelType _src = src;
      switch (_src)
      {
        case Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelA:
          return ChannelType.ChannelA;
        case Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelB:
          return ChannelType.ChannelB;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }

    /// <summary>
    /// Reverse of the overload above. It is used by OnCopyToSerializer, so an unmapped business
    /// value fails when writing.
    /// </summary>
    private static Agilent.LCDrivers.Pump.Serializer.ChannelType MapChannel(ChannelType src)
    {
      ChannelType _src = src;
      switch (_src)
      {
        case ChannelType.ChannelA:
          return Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelA;
        case ChannelType.ChannelB:
          return Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelB;
        default:
          throw new ArgumentException(String.Format("Enum value {0} not supported", src));
      }
    }
    #endregion
    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      PumpCommand_SolventSelectionValveType _src = (PumpCommand_SolventSelectionValveType)src;
      // Channel is copied before Position, and each assignment raises its own change notification
      // if the value differs.
      this.Channel = _src.Channel;
      this.Position = _src.Position;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType)serObj;
      // The value is first translated by MapChannel, which can throw, and the result is then
      // passed to FromSerEnum before being stored.
      this.Channel = BusinessObject.FromSerEnum<ChannelType>(PumpCommand_SolventSelectionValveType.MapChannel(_src.Channel));
      this.Position = BusinessObject.FromSerEnum<SelectedSolventChannelEnum>(PumpCommand_SolventSelectionValveType.MapSolventChannel(_src.Position));
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType)serObj;
      // Explicit mapping rather than a numeric cast keeps the two enums tied by member name, not
      // by underlying value.
      _serObj.Channel = MapChannel(this.Channel);
      _serObj.Position = MapSolventChannel(this.Position);
    }
    #endregion
    #endregion
    #region members

    private ChannelType channelField;
    private SelectedSolventChannelEnum positionField;
    #endregion
  }
  #endregion 
}
