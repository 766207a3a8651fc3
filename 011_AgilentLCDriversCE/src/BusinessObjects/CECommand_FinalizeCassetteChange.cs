/*
 * Defines a parameterless command. Its only own behaviour is supplying a new
 * Serializer.CECommand_FinalizeCassetteChange as the serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_FinalizeCassetteChange : CommandBaseType, ICommandFinalizeCassetteChange
  {
    public CECommand_FinalizeCassetteChange(CEConfig configuration) : base(configuration)
    {
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_FinalizeCassetteChange();
    }
  }
}
