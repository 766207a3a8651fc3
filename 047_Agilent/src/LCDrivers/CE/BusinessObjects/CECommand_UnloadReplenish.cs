/*
 * Represents a parameterless command that unloads the replenish vial. It supplies only its
 * serializer type, and CommandBaseType handles everything else.
 */
using System;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.Generic;

using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  [DisplayName(@"85bf9a01-1fcf-46f8-936e-2e7abd0af6af")]
  [Serializable]
  public sealed class CECommand_UnloadReplenish : CommandBaseType, ICommandUnloadReplenish
  {
    #region cTor
    public CECommand_UnloadReplenish(CEConfig configuration)
      : base(configuration)
    {
    }
    #endregion

    #region CreateSerializerObject
    /// <summary>
    /// Returns a new, empty serializer object of the matching type.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Ser.CECommand_UnloadReplenish();
    }
    #endregion
  }
}
