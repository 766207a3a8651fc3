/*
 * Extends the shared characterization with two solvent names and a mixer name. The instance and
 * serializer copies call BaseCharacterization first, so ModuleCharacterization travels with these
 * three fields. CopyFromMethod fills the same four fields from a method-side characterization;
 * since it makes no base call, it sets the inherited ModuleCharacterization itself.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class PumpCharacterization : Agilent.LCDrivers.Pump.BusinessObjects.BaseCharacterization,IPumpCharacterization
  {
    private string m_solvent1;
    private string m_solvent2;
    private string m_mixer;
    public string Solvent1
    {
      get { return this.m_solvent1; }
      set
      {
        if (this.m_solvent1 != value)
        {
          this.m_solvent1 = value;
          OnPropertyChanged("Solvent1");
        }
      }
    }
    public string Solvent2
    {
      get { return this.m_solvent2; }
      set
      {
        if (this.m_solvent2 != value)
        {
          this.m_solvent2 = value;
          OnPropertyChanged("Solvent2");
        }
      }
    }
    public string Mixer
    {
      get { return this.m_mixer; }
      set
      {
        if (this.m_mixer != value)
        {
          this.m_mixer = value;
          OnPropertyChanged("Mixer");
        }
      }
    }
    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.PumpCharacterization();
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // A hard cast: the source must be a PumpCharacterization, and another IBusinessObject throws
      // InvalidCastException after the base copy has already run.
      PumpCharacterization srcChar = (PumpCharacterization)src;
      this.Solvent1 = srcChar.Solvent1;
      this.Solvent2 = srcChar.Solvent2;
      this.Mixer = srcChar.Mixer;
    }
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCharacterization cfg = (Agilent.LCDrivers.Pump.Serializer.PumpCharacterization)serObj;

      // Each string passes through FromSerString, the counterpart of ToSerString in
      // OnCopyToSerializer.
      this.Solvent1 = BusinessObject.FromSerString(cfg.Solvent1);
      this.Solvent2 = BusinessObject.FromSerString(cfg.Solvent2);
      this.Mixer = BusinessObject.FromSerString(cfg.Mixer);
    }
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.PumpCharacterization cfg = (Agilent.LCDrivers.Pump.Serializer.PumpCharacterization)serObj;

      cfg.Solvent1 = BusinessObject.ToSerString(this.Solvent1);
      cfg.Solvent2 = BusinessObject.ToSerString(this.Solvent2);
      cfg.Mixer = BusinessObject.ToSerString(this.Mixer);
    }
    /// <summary>
    /// No base method is called here; each assignment goes through its setter, so only fields whose
    /// value differs raise a change notification.
    /// </summary>
    public void CopyFromMethod(Agilent.LCDrivers.Interfaces.Pump.MethodPumpCharacterization pumpChar)
    {
      ModuleCharacterization = pumpChar.ModuleCharacterization;
      Solvent1 = pumpChar.Solvent1;
      Solvent2 = pumpChar.Solvent2;
      Mixer = pumpChar.Mixer;
    }
  }
}
