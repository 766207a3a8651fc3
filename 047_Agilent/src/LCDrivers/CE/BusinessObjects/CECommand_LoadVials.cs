/*
 * Represents a vial-loading command with no parameters of its own. It adds only its serializer
 * type and inherits all other behavior from CommandBaseType.
 */
using System;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.Generic;

using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  [DisplayName(@"fb5cabd5-e065-4ec1-acbb-742d52aeeaf7")]
  [Serializable]
  public sealed class CECommand_LoadVials : CommandBaseType, ICommandLoadVials
  {
    #region cTor
    public CECommand_LoadVials(CEConfig configuration)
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
      return new Ser.CECommand_LoadVials();
    }
    #endregion
  }
}
