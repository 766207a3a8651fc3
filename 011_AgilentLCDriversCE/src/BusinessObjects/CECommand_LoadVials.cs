/*
 * Defines a command without parameters. It only overrides serializer creation, returning a fresh
 * Serializer.CECommand_LoadVials instance.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_LoadVials : CommandBaseType, ICommandLoadVials
  {
    public CECommand_LoadVials(CEConfig configuration) : base(configuration)
    {
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_LoadVials();
    }
  }
}
