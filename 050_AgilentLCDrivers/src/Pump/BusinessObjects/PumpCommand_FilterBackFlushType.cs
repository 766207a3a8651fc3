/*
 * Holds one on/off flag for the pump filter back-flush command and transfers it to and from the
 * generated serializer class of the same name. The base serialization hooks call
 * CreateSerializerObject to get a target object, then OnCopyToSerializer or OnCopyFromSerializer
 * to move the flag. OnCopyFrom clones another instance. Every copy method calls its base version
 * first.
 */
using System;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region Pump Commands / Configuration / Status

  public sealed class PumpCommand_FilterBackFlushType : CommandBaseType, ICommandFilterBackFlushType
  {
    public PumpCommand_FilterBackFlushType(PumpConfig configuration) : base(configuration)
    {
    }
    #region properties

    public System.Boolean FilterBackFlushOn
    {
      get
      {
        return this.m_filterBackFlushOn;
      }
      set
      {
        // The flag changes and notifies only when the new value differs from the stored one.
        if (this.m_filterBackFlushOn != value)
        {
          this.m_filterBackFlushOn = value;
          OnPropertyChanged("FilterBackFlushOn");
        }
      }
    }
    #endregion

    #region protected & private methods

    #region serialization

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException for any other type. Going through the setter raises
      // PropertyChanged when the copied value differs.
      PumpCommand_FilterBackFlushType _src = (PumpCommand_FilterBackFlushType)src;
      this.FilterBackFlushOn = _src.FilterBackFlushOn;
    }

    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType _src = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType)serObj;
      this.FilterBackFlushOn = _src.FilterBackFlushOn;
    }

    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType _serObj = (Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType)serObj;
      _serObj.FilterBackFlushOn = this.FilterBackFlushOn;
    }
    #endregion
    #endregion
    #region members

    private System.Boolean m_filterBackFlushOn;
    #endregion
  }
  #endregion 
}
