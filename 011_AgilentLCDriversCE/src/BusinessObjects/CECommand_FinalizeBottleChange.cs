/*
 * Defines a command with no parameters. It adds nothing to its base except creating a
 * Serializer.CECommand_FinalizeBottleChange object for serialization.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_FinalizeBottleChange : CommandBaseType, ICommandFinalizeBottleChange
  {
    public CECommand_FinalizeBottleChange(CEConfig configuration) : base(configuration)
    {
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_FinalizeBottleChange();
    }
  }
}
