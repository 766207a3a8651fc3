/*
 * Abort command business object with no fields of its own; it only supplies a new serializer-side
 * CECommand_Abort object to its base command type.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_Abort : Agilent.DriverBase.DriverBaseBO.CommandBaseType, ICommandAbort
  {
    public CECommand_Abort(CEConfig config)
      : base(config)
    {
    }

    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.CE.Serializer.CECommand_Abort();
    }
  }
}
