/*
 * Models a command that moves a needle to one of four destinations, and copies that destination to
 * and from another instance of the same type and a serializer object. The two private
 * MapNeedleDestination overloads convert between the business enum and the serializer enum of the
 * same name, one member at a time in each direction. OnCopyFromSerializer maps the serializer
 * value in. OnCopyToSerializer maps the business value out. Each copy method runs the base class's
 * copy before it handles the destination field, and each casts its argument to the concrete type
 * CreateSerializerObject returns.
 */
using myXs = Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
  public sealed class FractionCollectorCommand_MoveNeedleType : CommandBaseType, ICommandMoveNeedle
  {
    private NeedleDestinationEnum m_needleDestinationField;

    #region Methods

    public FractionCollectorCommand_MoveNeedleType(FractionCollectorConfig configuration)
      : base(configuration)
    {}

    /// <summary>
    /// Converts a serializer value to the business enum by matching each named member; any other
    /// underlying value falls to the default branch and throws System.Exception, so nothing unknown
    /// is passed through.
    /// </summary>
    private static NeedleDestinationEnum MapNeedleDestination(myXs.NeedleDestinationEnum src)
    {
      myXs.NeedleDestinationEnum enu = src;
      switch (enu)
      {
        case myXs.NeedleDestinationEnum.Home:
          return NeedleDestinationEnum.Home;
        case myXs.NeedleDestinationEnum.Uppermost_Position:
          return NeedleDestinationEnum.Uppermost_Position;
        case myXs.NeedleDestinationEnum.Delay_Sensor:
          return NeedleDestinationEnum.Delay_Sensor;
        case myXs.NeedleDestinationEnum.Transport_Position:
          return NeedleDestinationEnum.Transport_Position;
        default:
          throw new System.Exception("invalid NeedleDestinationEnum");
      }
    }
    
    /// <summary>
    /// Works in the reverse direction to the overload above, with the same four cases and the same
    /// exception for values outside them.
    /// </summary>
    private static myXs.NeedleDestinationEnum MapNeedleDestination(NeedleDestinationEnum src)
    {
      NeedleDestinationEnum enu = src;
      switch (enu)
      {
        case NeedleDestinationEnum.Home:
          return myXs.NeedleDestinationEnum.Home;
        case NeedleDestinationEnum.Uppermost_Position:
          return myXs.NeedleDestinationEnum.Uppermost_Position;
        case NeedleDestinationEnum.Delay_Sensor:
          return myXs.NeedleDestinationEnum.Delay_Sensor;
        case NeedleDestinationEnum.Transport_Position:
          return myXs.NeedleDestinationEnum.Transport_Position;
        default:
          throw new System.Exception("invalid NeedleDestinationEnum");
      }
    }
    #endregion

    #region Properties

    /// <summary>
    /// The setter compares before it stores, so OnPropertyChanged is raised only on a real change:
    /// setting Home twice in a row produces one notification.
    /// </summary>
    public NeedleDestinationEnum NeedleDestination
    {
      set
      {
        if (m_needleDestinationField != value)
        {
          m_needleDestinationField = value;
          OnPropertyChanged("NeedleDestination");
        }
      }
      get
      {
        return m_needleDestinationField;
      }
    }

    #endregion

    #region CopyFrom
    protected override object CreateSerializerObject()
    {
      return new myXs.FractionCollectorCommand_MoveNeedleType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The direct cast requires src to be this same command type; a different business object
      // throws InvalidCastException after the base copy has already run.
      FractionCollectorCommand_MoveNeedleType s = (FractionCollectorCommand_MoveNeedleType)src;
      this.NeedleDestination = s.NeedleDestination;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      myXs.FractionCollectorCommand_MoveNeedleType src = (myXs.FractionCollectorCommand_MoveNeedleType)serObj;
      // The serializer value is mapped first, and the mapped business value then goes through
      // BusinessObject.FromSerEnum before the property setter, so a change notification can fire
      // here.
      NeedleDestination = BusinessObject.FromSerEnum<NeedleDestinationEnum>(MapNeedleDestination(src.NeedleDestination));
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      myXs.FractionCollectorCommand_MoveNeedleType ser = (myXs.FractionCollectorCommand_MoveNeedleType)serObj;
      // Unknown destinations throw here before any value is written to ser.
      ser.NeedleDestination = MapNeedleDestination(NeedleDestination);
    }

    #endregion
  }
}
