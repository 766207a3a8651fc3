/*
 * Holds one on/off flag for the pump prime command and mirrors it to and from the generated
 * serializer type. CreateSerializerObject gives the base class a serializer instance to fill.
 * OnCopyToSerializer and OnCopyFromSerializer move the flag in each direction, and OnCopyFrom
 * clones another instance. Each of these copy methods copies base state before the flag.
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

  public sealed class PumpCommand_PrimeType : CommandBaseType, ICommandPrimeType
  {
    public PumpCommand_PrimeType(PumpConfig configuration) : base(configuration)
    {
    }
    #region properties

    public System.Boolean PrimeOn
    {
      get
      {
        return this.primeOnField;
      }
      set
      {
        // The notification is skipped when the value is unchanged, so repeated writes are quiet.
        if (this.primeOnField != value)
        {
          this.primeOnField = value;
          OnPropertyChanged("PrimeOn");
        }
      }
    }
    #endregion

    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException if src is another type. Using the setter announces a
      // changed value.
      PumpCommand_PrimeType _src = (PumpCommand_PrimeType)src;
      this.PrimeOn = _src.PrimeOn;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType)serObj;
      this.PrimeOn = BusinessObject.FromSerBool(_src.PrimeOn);
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType)serObj;
      _serObj.PrimeOn = this.PrimeOn;
    }
    #endregion
    #endregion
    #region members

    private System.Boolean primeOnField;
    #endregion

  }
  #endregion 
}
