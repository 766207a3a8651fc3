/*
 * Holds a pressure and two compressibility values, each paired with a Specified flag that tells
 * whether the value is set. A change notification is raised for every field that actually changes.
 * The values and flags are copied together from another instance, from and to the serializer
 * counterpart, and from a method parameter object. Because absence is carried by the flag and not
 * by the number, a value of 0 with its flag false and a value of 0 with its flag true are distinct
 * states.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class PumpParameterType : Agilent.DriverBase.DriverBaseBO.BusinessObject,IPumpParameterType
  {
    private double m_pressure;
    /// <summary>
    /// True when Pressure holds a meaningful value. Every copy carries this flag separately from
    /// the number, so an old Pressure can stay stored while this flag is false.
    /// </summary>
    private bool m_pressureSpecified;
    private double m_compressibility1;
    private bool m_compressibility1Specified;
    private double m_compressibility2;
    private bool m_compressibility2Specified;

    public double Pressure
    {
      get { return this.m_pressure; }
      set
      {
        // Doubles compare with !=, and NaN never equals itself, so assigning NaN raises the
        // notification every time, even when NaN is already stored.
        if (this.m_pressure != value)
        {
          this.m_pressure = value;
          OnPropertyChanged("Pressure");
        }
      }
    }
    public bool PressureSpecified
    {
      get { return this.m_pressureSpecified; }
      set
      {
        if (this.m_pressureSpecified != value)
        {
          this.m_pressureSpecified = value;
          OnPropertyChanged("PressureSpecified");
        }
      }
    }
    public double Compressibility1
    {
      get { return this.m_compressibility1; }
      set
      {
        if (this.m_compressibility1 != value)
        {
          this.m_compressibility1 = value;
          OnPropertyChanged("Compressibility1");
        }
      }
    }
    public bool Compressibility1Specified
    {
      get { return this.m_compressibility1Specified; }
      set
      {
        if (this.m_compressibility1Specified != value)
        {
          this.m_compressibility1Specified = value;
          OnPropertyChanged("Compressibility1Specified");
        }
      }
    }
    public double Compressibility2
    {
      get { return this.m_compressibility2; }
      set
      {
        if (this.m_compressibility2 != value)
        {
          this.m_compressibility2 = value;
          OnPropertyChanged("Compressibility2");
        }
      }
    }
    public bool Compressibility2Specified
    {
      get { return this.m_compressibility2Specified; }
      set
      {
        if (this.m_compressibility2Specified != value)
        {
          this.m_compressibility2Specified = value;
          OnPropertyChanged("Compressibility2Specified");
        }
      }
    }               
    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpParameterType();
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      PumpParameterType srcParam = (PumpParameterType)src;
      // Each value is set before its flag. A listener reacting to a flag change therefore already
      // sees the new value in place.
      Compressibility1 = srcParam.Compressibility1;
      Compressibility1Specified = srcParam.Compressibility1Specified;
      Compressibility2 = srcParam.Compressibility2;
      Compressibility2Specified = srcParam.Compressibility2Specified;
      Pressure = srcParam.Pressure;
      PressureSpecified = srcParam.PressureSpecified;
    }    
    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpParameterType cfg = (Agilent.LCDrivers.Pump.Serializer.PumpParameterType)serObj;

      // Values pass through FromSerDouble; the flags are plain bools and are copied straight
      // across.
      Compressibility1 = BusinessObject.FromSerDouble(cfg.Compressibility1);
      Compressibility1Specified = cfg.Compressibility1Specified;
      Compressibility2 = BusinessObject.FromSerDouble(cfg.Compressibility2);
      Compressibility2Specified = cfg.Compressibility2Specified;
      Pressure = BusinessObject.FromSerDouble(cfg.Pressure);
      PressureSpecified = cfg.PressureSpecified;
    }
    protected override void OnCopyToSerializer(System.Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpParameterType cfg = (Agilent.LCDrivers.Pump.Serializer.PumpParameterType)serObj;

      // Doubles are written unconverted, each next to its flag. A value whose flag is false is
      // still written out.
      cfg.Compressibility1 = this.Compressibility1;
      cfg.Compressibility1Specified = this.Compressibility1Specified;
      cfg.Compressibility2 = this.Compressibility2;
      cfg.Compressibility2Specified = this.Compressibility2Specified;
      cfg.Pressure = this.Pressure;
      cfg.PressureSpecified = this.PressureSpecified;
    }
    /// <summary>
    /// Fills all six fields from a method parameter object in the same value-then-flag order as
    /// OnCopyFrom, without calling a base method.
    /// </summary>
    public void CopyFromMethod(Agilent.LCDrivers.Interfaces.Pump.MethodPumpParameterType param)
    {
      Compressibility1 = param.Compressibility1;
      Compressibility1Specified = param.Compressibility1Specified;
      Compressibility2 = param.Compressibility2;
      Compressibility2Specified = param.Compressibility2Specified;
      Pressure = param.Pressure;
      PressureSpecified = param.PressureSpecified;      
    }
  }
}
