/*
 * Represents a command that selects the inlet vial by number. The number is copied to and from
 * another instance and its Ser.CECommand_SetInletVial serializer object, and the base class's copy
 * runs first in every direction.
 */
using System;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary.Generic;

using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  [DisplayName(@"fb773d50-3f9b-49c7-bd1e-5b98dcef8520")]
  [Serializable]
  public sealed class CECommand_SetInletVial : CommandBaseType, ICommandSetInletVial
  {
    #region Private members
    private int vialNumberField;
    #endregion

    #region cTor
    public CECommand_SetInletVial(CEConfig configuration)
      : base(configuration)
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// The setter stores and announces a number only when it differs from the current one. No
    /// limits are applied here, so zero or negative values are kept as given.
    /// </summary>
    public int VialNumber
    {
      get { return this.vialNumberField; }
      set
      {
        if (this.vialNumberField != value)
        {
          this.vialNumberField = value;
          this.OnPropertyChanged("VialNumber");
        }
      }
    }
    #endregion

    #region CreateSerializerObject
    protected override object CreateSerializerObject()
    {
      return new Ser.CECommand_SetInletVial();
    }
    #endregion

    #region OnCopyFrom
    /// <summary>
    /// A src of any other command type makes the cast throw InvalidCastException.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      CECommand_SetInletVial obj = (CECommand_SetInletVial)src;
      this.VialNumber = obj.VialNumber;
    }
    #endregion

    #region OnCopyFromSerializer
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Ser.CECommand_SetInletVial obj = (Ser.CECommand_SetInletVial)serObj;
      // The serializer value is converted by FromSerInt before reaching the setter, and the setter
      // notifies only on a real change.
      VialNumber = FromSerInt(obj.VialNumber);
    }
    #endregion

    #region OnCopyToSerializer
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Ser.CECommand_SetInletVial obj = (Ser.CECommand_SetInletVial)serObj;
      obj.VialNumber = VialNumber;
    }
    #endregion
  }
}
