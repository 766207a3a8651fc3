/*
 * Holds one on/off flag for the pump purge command and mirrors it to and from the generated
 * serializer type. CreateSerializerObject gives the base class a serializer instance.
 * OnCopyToSerializer and OnCopyFromSerializer move the flag in each direction, and OnCopyFrom
 * clones another instance. Each copy method copies base state before the flag.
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

  public sealed class PumpCommand_PurgeType : CommandBaseType, ICommandPurgeType
  {
    public PumpCommand_PurgeType(PumpConfig configuration) : base(configuration)
    {
    }
    #region properties

    public System.Boolean PurgeOn
    {
      get
      {
        return this.purgeOnField;
      }
      set
      {
        // Equal values are ignored, so PropertyChanged fires only on a real change.
        if (this.purgeOnField != value)
        {
          this.purgeOnField = value;
          OnPropertyChanged("PurgeOn");
        }
      }
    }
    #endregion

    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException for any other source type. The setter is used so that
      // listeners hear about the copied value.
      PumpCommand_PurgeType _src = (PumpCommand_PurgeType)src;
      this.PurgeOn = _src.PurgeOn;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType)serObj;
      this.PurgeOn = BusinessObject.FromSerBool(_src.PurgeOn);
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType)serObj;
      _serObj.PurgeOn = this.PurgeOn;
    }
    #endregion
    #endregion
    #region members

    private System.Boolean purgeOnField;
    #endregion
  }
  #endregion 
}
