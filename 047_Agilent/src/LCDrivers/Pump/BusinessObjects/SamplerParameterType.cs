/*
 * Holds one SeatCapVolume value and a flag telling whether it is set. The pair is copied from
 * another instance, from and to its serializer counterpart, and from a method parameter object.
 * SamplerDescriptionDictionary keeps three of these: a default set, a lower-limit set and an
 * upper-limit set.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class SamplerParameterType : Agilent.DriverBase.DriverBaseBO.BusinessObject,ISamplerParameterType
  {
    private double m_seatCapVolume;
    private bool m_seatCapVolumeSpecified;    
    public double SeatCapVolume
    {
      get { return this.m_seatCapVolume; }
      set
      {
        // Compared with !=, so storing NaN raises the notification on every assignment.
        if (this.m_seatCapVolume != value)
        {
          this.m_seatCapVolume = value;
          OnPropertyChanged("SeatCapVolume");
        }
      }
    }    
    public bool SeatCapVolumeSpecified
    {
      get { return this.m_seatCapVolumeSpecified; }
      set
      {
        if (this.m_seatCapVolumeSpecified != value)
        {
          this.m_seatCapVolumeSpecified = value;
          OnPropertyChanged("SeatCapVolumeSpecified");
        }
      }
    }               
    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.SamplerParameterType();
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      SamplerParameterType srcParam = (SamplerParameterType)src;
      // The value is set before the flag, so a listener on SeatCapVolumeSpecified sees the new
      // volume.
      SeatCapVolume = srcParam.SeatCapVolume;
      SeatCapVolumeSpecified = srcParam.SeatCapVolumeSpecified;
    }    
    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.SamplerParameterType cfg = (Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)serObj;

      // The volume goes through FromSerDouble and the flag is copied straight across;
      // OnCopyToSerializer writes both back unconverted.
      SeatCapVolume = BusinessObject.FromSerDouble(cfg.SeatCapVolume);
      SeatCapVolumeSpecified = cfg.SeatCapVolumeSpecified;
    }
    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.SamplerParameterType cfg = (Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)serObj;

      cfg.SeatCapVolume = this.SeatCapVolume;
      cfg.SeatCapVolumeSpecified = this.SeatCapVolumeSpecified;      
    }
    /// <summary>
    /// No base method is called; only these two fields change, and each raises a notification only
    /// if its value differs.
    /// </summary>
    public void CopyFromMethod(Agilent.LCDrivers.Interfaces.Pump.MethodSamplerParameterType param)
    {
      SeatCapVolume = param.SeatCapVolume;
      SeatCapVolumeSpecified = param.SeatCapVolumeSpecified;
    }
  }
}
