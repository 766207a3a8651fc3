/*
 * Extends the shared characterization with a syringe volume, which SamplerDescriptionDictionary
 * uses as the key when looking up one of its entries. The copies call BaseCharacterization first,
 * so ModuleCharacterization comes along with the volume. CopyFromMethod sets both fields directly.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class SamplerCharacterization : Agilent.LCDrivers.Pump.BusinessObjects.BaseCharacterization,ISamplerCharacterization
  {
    private double m_syringeVolume;
    public double SyringeVolume
    {
      get { return this.m_syringeVolume; }
      set
      {
        // Exact comparison; FindSamplerCharacterization uses the same exact equality, so 1.0 and
        // 0.9999999 count as different volumes.
        if (this.m_syringeVolume != value)
        {
          this.m_syringeVolume = value;
          OnPropertyChanged("SyringeVolume");
        }
      }
    }
    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization();
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      SamplerCharacterization srcChar = (SamplerCharacterization)src;
      this.SyringeVolume = srcChar.SyringeVolume;
    }
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization cfg = (Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization)serObj;
      // The serialized volume is assigned directly, with no FromSerDouble conversion.
      SyringeVolume = cfg.SyringeVolume;
    }
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization cfg = (Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization)serObj;
      cfg.SyringeVolume = SyringeVolume;
    }
    public void CopyFromMethod(Agilent.LCDrivers.Interfaces.Pump.MethodSamplerCharacterization samplerChar)
    {
      ModuleCharacterization = samplerChar.ModuleCharacterization;
      SyringeVolume = samplerChar.SyringeVolume;
    }
  }
}
