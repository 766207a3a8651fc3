/*
 * Holds one on/off flag for the pump conditioning command and mirrors it to and from the generated
 * serializer type. The base class's serialization hooks drive the flow. CreateSerializerObject
 * supplies the target, OnCopyToSerializer writes the flag, and OnCopyFromSerializer reads it back.
 * OnCopyFrom clones another instance, and each copy method runs the base copy before touching the
 * flag.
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

  public sealed class PumpCommand_ConditioningType : CommandBaseType, ICommandConditioningType
  {
    public PumpCommand_ConditioningType(PumpConfig configuration) : base(configuration)
    {
    }
    #region properties

    public System.Boolean ConditioningOn
    {
      get
      {
        return this.conditioningOnField;
      }
      set
      {
        // The equality guard keeps repeated assignments from raising duplicate PropertyChanged
        // events.
        if (this.conditioningOnField != value)
        {
          this.conditioningOnField = value;
          OnPropertyChanged("ConditioningOn");
        }
      }
    }
    #endregion

    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException for a source of another type. The setter is used
      // instead of the field, so a copy that changes the flag also notifies.
      PumpCommand_ConditioningType _src = (PumpCommand_ConditioningType)src;
      this.ConditioningOn = _src.ConditioningOn;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType)serObj;
      this.ConditioningOn = BusinessObject.FromSerBool(_src.ConditioningOn);
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType)serObj;
      _serObj.ConditioningOn = this.ConditioningOn;
    }
    #endregion
    #endregion
    #region members

    private System.Boolean conditioningOnField;
    #endregion
  }
  #endregion 
}
