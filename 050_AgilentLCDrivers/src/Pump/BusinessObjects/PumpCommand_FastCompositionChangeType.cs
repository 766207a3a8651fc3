/*
 * Holds one on/off flag for the fast composition change pump command and converts it to and from
 * the generated serializer class of the same name. The base serialization hooks call these
 * overrides. CreateSerializerObject builds the serializer instance, OnCopyToSerializer writes the
 * flag into it, and OnCopyFromSerializer reads it back. OnCopyFrom copies from another business
 * object. Base state is always copied before the flag.
 */
using System;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Pump Commands / Configuration / Status

  //-----------------------------------------------------------------

  public sealed class PumpCommand_FastCompositionChangeType : CommandBaseType, ICommandFastCompositionChangeType
  {
    public PumpCommand_FastCompositionChangeType(PumpConfig configuration) : base(configuration)
    {
    }
    #region properties

    public System.Boolean FastCompositionChangeOn
    {
      get
      {
        return this.fastCompositionChangeOnField;
      }
      set
      {
        // Raising PropertyChanged only when the value differs keeps bound views from refreshing on
        // no-op writes.
        if (this.fastCompositionChangeOnField != value)
        {
          this.fastCompositionChangeOnField = value;
          OnPropertyChanged("FastCompositionChangeOn");
        }
      }
    }
    #endregion

    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast fails with InvalidCastException unless src is this same command type. The
      // property setter is used so that a changed value is announced.
      PumpCommand_FastCompositionChangeType _src = (PumpCommand_FastCompositionChangeType)src;
      this.FastCompositionChangeOn = _src.FastCompositionChangeOn;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType)serObj;
      this.FastCompositionChangeOn = BusinessObject.FromSerBool(_src.FastCompositionChangeOn);
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType)serObj;
      _serObj.FastCompositionChangeOn = this.FastCompositionChangeOn;
    }
    #endregion

    #endregion
    #region members

    private System.Boolean fastCompositionChangeOnField;
    #endregion
  }
  #endregion 
}
