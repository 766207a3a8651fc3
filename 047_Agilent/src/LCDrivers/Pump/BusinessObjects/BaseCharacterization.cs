/*
 * Holds the ModuleCharacterization string shared by the pump and sampler characterization objects,
 * and moves it between business objects and their serializer form. Each copy override calls the
 * base first and then casts its argument with a hard cast. A source or serializer object of an
 * unrelated type therefore throws InvalidCastException.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public abstract class BaseCharacterization : Agilent.DriverBase.DriverBaseBO.BusinessObject,IBaseCharacterization
  {
    private string m_moduleCharacterization;
    public string ModuleCharacterization
    {
      get { return m_moduleCharacterization; }
      set
      {
        // Strings compare by value here, so assigning an equal string does not raise a change
        // notification a second time.
        if (this.m_moduleCharacterization != value)
        {
          this.m_moduleCharacterization = value;
          OnPropertyChanged("ModuleCharacterization");
        }
      }
    }
    protected override System.Object CreateSerializerObject()
    {
      // Subclasses override this with their own serializer type. Because the copy methods below
      // cast to the base serializer type, a subclass's serializer object must derive from it.
      return new Agilent.LCDrivers.Pump.Serializer.BaseCharacterization();
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      BaseCharacterization srcChar = (BaseCharacterization)src;
      this.ModuleCharacterization = srcChar.ModuleCharacterization;
    }
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.BaseCharacterization cfg = (Agilent.LCDrivers.Pump.Serializer.BaseCharacterization)serObj;
      // The value passes through FromSerString on the way in; OnCopyToSerializer uses ToSerString
      // on the way out.
      this.ModuleCharacterization = BusinessObject.FromSerString(cfg.ModuleCharacterization);
    }      
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.BaseCharacterization cfg = (Agilent.LCDrivers.Pump.Serializer.BaseCharacterization)serObj;
      cfg.ModuleCharacterization = BusinessObject.ToSerString(this.ModuleCharacterization);
    }    
  }
}
