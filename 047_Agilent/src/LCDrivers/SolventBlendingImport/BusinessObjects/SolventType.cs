/*
 * Holds one solvent's name and percentage. Both have private setters, so their values arrive only
 * by copying from another SolventType or from the serializer counterpart.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.SolventBlendingImport.Serializer;

namespace Agilent.LCDrivers.SolventBlendingImport.BusinessObjects
{
  public sealed class SolventType : Agilent.DriverBase.DriverBaseBO.BusinessObject,ISolventType
  {
    private double m_dPercentage;
    /// <summary>
    /// Starts as String.Empty, not null, so Name can be read before any copy has run.
    /// </summary>
    private string m_strName = String.Empty;

    public SolventType()
    {
    }

    public string Name
    {
      get
      {
        return m_strName;
      }
      private set
      {
        if (this.m_strName != value)
        {
          this.m_strName = value;
          OnPropertyChanged("Name");
        }
      }
    }

    public double Percentage
    {
      get
      {
        return m_dPercentage;
      }
      private set
      {
        if (this.m_dPercentage != value)
        {
          this.m_dPercentage = value;
          OnPropertyChanged("Percentage");
        }
      }
    }

    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType();
    }
    protected override void OnCopyFromSerializer(System.Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType cfg = (Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventType)serObj;

      // Percentage is set before Name in both copy methods, and each setter notifies only on a
      // real change. No conversion is applied, so a null serialized Name is stored as null.
      Percentage = cfg.Percentage;
      Name = cfg.Name;
    }
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      SolventType srcDesc = (SolventType)src;

      Percentage = srcDesc.Percentage;
      Name = srcDesc.Name;
    }
  }
}
