/*
 * Represents a command that unloads the outlet and carries no settings of its own. It only names
 * its serializer type, and CommandBaseType supplies every other behavior.
 */
using System;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.Generic;

using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  [DisplayName(@"b1ba248c-30b7-400a-99db-1552ccbd51cd")]
  [Serializable]
  public sealed class CECommand_UnloadOutlet : CommandBaseType, ICommandUnloadOutlet
  {
    #region cTor
    public CECommand_UnloadOutlet(CEConfig configuration)
      : base(configuration)
    {
    }
    #endregion

    #region CreateSerializerObject
    /// <summary>
    /// Returns a fresh, empty serializer object of the matching type.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Ser.CECommand_UnloadOutlet();
    }
    #endregion
  }
}
