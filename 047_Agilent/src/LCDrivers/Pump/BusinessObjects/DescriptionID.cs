/*
 * Identifies a module by a type string and a version string, raising a change notification only
 * when either actually changes. Both strings are copied from another instance, from the serializer
 * counterpart and to it. Equals compares both strings against any IDescriptionID.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public sealed class DescriptionID : Agilent.DriverBase.DriverBaseBO.BusinessObject,IDescriptionID
  {
    private string m_moduleType;
    private string m_version;

    public string ModuleType
    {
      get { return this.m_moduleType; }
      set
      {
        if (this.m_moduleType != value)
        {
          this.m_moduleType = value;
          OnPropertyChanged("ModuleType");
        }
      }
    }
    public string Version
    {
      get { return this.m_version; }
      set
      {
        if (this.m_version != value)
        {
          this.m_version = value;
          OnPropertyChanged("Version");
        }
      }
    }
    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Pump.Serializer.DescriptionID();
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // A hard cast, so the source must be a DescriptionID; any other IBusinessObject throws
      // InvalidCastException.
      DescriptionID srcDesc = (DescriptionID)src;
      this.Version = srcDesc.Version;
      this.ModuleType = srcDesc.ModuleType;
    }
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.DescriptionID cfg = (Agilent.LCDrivers.Pump.Serializer.DescriptionID)serObj;
      // Both strings go through FromSerString here and through ToSerString in OnCopyToSerializer,
      // so a round trip uses matching conversions.
      this.Version = BusinessObject.FromSerString(cfg.Version);
      this.ModuleType = BusinessObject.FromSerString(cfg.ModuleType); 
    }

    protected override void OnCopyToSerializer(Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Agilent.LCDrivers.Pump.Serializer.DescriptionID cfg = (Agilent.LCDrivers.Pump.Serializer.DescriptionID)serObj;
      cfg.Version = BusinessObject.ToSerString(this.Version);
      cfg.ModuleType = BusinessObject.ToSerString(this.ModuleType); 
    }
    /// <summary>
    /// This is an overload, not an override of object.Equals or GetHashCode, so hash lookups still
    /// use reference equality. The comparison is ordinal and case-sensitive. A null ModuleType or
    /// Version on this instance, or a null argument, throws NullReferenceException; a null on the
    /// argument's side just gives false.
    /// </summary>
    public bool Equals(IDescriptionID descriptionID)
    {
      return (this.ModuleType.Equals(descriptionID.ModuleType)
        && (this.Version.Equals(descriptionID.Version)));
    }    
  }
}
