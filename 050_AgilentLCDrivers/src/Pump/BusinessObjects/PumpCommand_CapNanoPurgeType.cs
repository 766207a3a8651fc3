/*
 * Holds one on/off flag for the cap/nano purge pump command and moves it between this business
 * object and its generated serializer counterpart. CreateSerializerObject supplies the serializer
 * instance. OnCopyToSerializer fills that instance, OnCopyFromSerializer reads one back, and
 * OnCopyFrom clones another business object. Each of the three copy methods lets the base class
 * copy its own state first.
 */
using System;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Pump Commands / Configuration / Status

  public sealed class PumpCommand_CapNanoPurgeType : CommandBaseType, ICommandCapNanoPurgeType
  {
    public PumpCommand_CapNanoPurgeType(PumpConfig configuration) : base(configuration)
    {
    }
    #region properties

    public System.Boolean CapNanoPurgeOn
    {
      get
      {
        return this.capNanoPurgeOnField;
      }
      set
      {
        // PropertyChanged is raised only on a real change, so writing the same value twice
        // notifies once.
        if (this.capNanoPurgeOnField != value)
        {
          this.capNanoPurgeOnField = value;
          OnPropertyChanged("CapNanoPurgeOn");
        }
      }
    }
    #endregion

    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The direct cast throws InvalidCastException if src is any other command type. Assigning
      // through the property setter lets listeners see the copied value.
      PumpCommand_CapNanoPurgeType _src = (PumpCommand_CapNanoPurgeType)src;
      this.CapNanoPurgeOn = _src.CapNanoPurgeOn;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType)serObj;
      this.CapNanoPurgeOn = BusinessObject.FromSerBool(_src.CapNanoPurgeOn);
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType)serObj;
      _serObj.CapNanoPurgeOn = this.CapNanoPurgeOn;
    }
    #endregion
    #endregion
    #region members

    private System.Boolean capNanoPurgeOnField;
    #endregion
  }
  #endregion 
}
