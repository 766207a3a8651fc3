/*
 * Defines a command with no data fields. Its sole override hands the base a new
 * Serializer.CECommand_PrepareBottleChange for serialization.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_PrepareBottleChange : CommandBaseType, ICommandPrepareBottleChange
  {
    public CECommand_PrepareBottleChange(CEConfig configuration) : base(configuration)
    {
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_PrepareBottleChange();
    }
  }
}
