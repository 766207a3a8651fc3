/*
 * Holds the three thermal-expansion coefficients of a solvent setting, a float FRO and the
 * integers FDEL and FDR, as a configuration part. The values are copied from another instance,
 * read from a serializer object, or written back to one. Setters are internal and raise change
 * notification only when a value actually changes.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using SerializerObject = Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigThermalExpansionType;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
  public sealed class ConfigThermalExpansionType : ConfigPart, IConfigThermalExpansion
  {
    public ConfigThermalExpansionType(
      bool isInfrastructure,
      PumpValveClusterConfig root,
      ConfigThermalExpansionType defaultValue)
      : base(isInfrastructure, root, defaultValue)
    {
    }

    private float m_fro;

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public float FRO
    {
      get { return m_fro; }
      internal set
      {
        // The float is compared exactly, so any difference at all counts as a change and raises a
        // notification.
        if (m_fro != value)
        {
          m_fro = value;
          OnPropertyChanged(()=> FRO);
        }
      }
    }

    private int m_fdel;

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int FDEL
    {
      get { return m_fdel; }
      internal set
      {
        if (m_fdel != value)
        {
          m_fdel = value;
          OnPropertyChanged(()=>FDEL);
        }
      }
    }

    private int m_fdr;

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public int FDR
    {
      get { return m_fdr; }
      internal set
      {
        if (m_fdr != value)
        {
          m_fdr = value;
          OnPropertyChanged(()=>FDR);
        }
      }
    }

    protected override object CreateSerializerObject()
    {
      return new SerializerObject();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      var typedSrc = (ConfigThermalExpansionType)src;
      // Assigning through the setters raises notifications just for coefficients that differ from
      // the source.
      FRO = typedSrc.FRO;
      FDEL = typedSrc.FDEL;
      FDR = typedSrc.FDR;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      var typedSerObj = (SerializerObject)serObj;
      FRO = typedSerObj.FRO;
      // FDEL and FDR are passed through FromSerInt, while FRO is taken from the serializer object
      // unchanged.
      FDEL = FromSerInt(typedSerObj.FDEL);
      FDR = FromSerInt(typedSerObj.FDR);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      var typedSerObj = (SerializerObject)serObj;
      // Values are written without conversion; only reading applies FromSerInt.
      typedSerObj.FRO = FRO;
      typedSerObj.FDEL = FDEL;
      typedSerObj.FDR = FDR;
    }
  }
}
