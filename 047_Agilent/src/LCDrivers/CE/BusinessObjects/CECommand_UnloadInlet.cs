/*
 * Represents a command that unloads the inlet and has no parameters. It adds only its serializer
 * type and relies on CommandBaseType for all copying.
 */
using System;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.Generic;

using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  [DisplayName(@"dd88bc84-849e-420a-a855-19ab2ecb21e7")]
  [Serializable]
  public sealed class CECommand_UnloadInlet : CommandBaseType, ICommandUnloadInlet
  {
    #region cTor
    public CECommand_UnloadInlet(CEConfig configuration)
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
      return new Ser.CECommand_UnloadInlet();
    }
    #endregion
  }
}
