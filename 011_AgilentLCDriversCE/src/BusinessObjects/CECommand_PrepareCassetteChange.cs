/*
 * Defines a parameterless command. It only tells the base which serializer type to build, here a
 * new Serializer.CECommand_PrepareCassetteChange.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_PrepareCassetteChange : CommandBaseType, ICommandPrepareCassetteChange
  {
    public CECommand_PrepareCassetteChange(CEConfig configuration) : base(configuration)
    {
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_PrepareCassetteChange();
    }
  }
}
