/*
 * Holds four solvent slots, A to D, each a SolventType paired with a flag telling whether that
 * slot is present. The SolventType objects are created with the instance, never reassigned in this
 * class, and only filled in place. The flags have private setters, so presence changes only
 * through the two copy methods. Each copy sets a slot's flag from whether the source has that
 * slot, and touches the slot's values only when it does.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.SolventBlendingImport.Serializer;
namespace Agilent.LCDrivers.SolventBlendingImport.BusinessObjects
{
  public sealed class SolventBlendingImportSolvents : Agilent.DriverBase.DriverBaseBO.BusinessObject,ISolventBlendingImportSolvents
  {
    private bool m_bSolvent_ASpecified;
    private bool m_bSolvent_BSpecified;
    private bool m_bSolvent_CSpecified;
    private bool m_bSolvent_DSpecified;
    /// <summary>
    /// Created up front so each slot always has an object to copy into. The properties expose these
    /// as ISolventType, and the copies cast them back to SolventType.
    /// </summary>
    private SolventType m_stSolvent_A = new SolventType();
    private SolventType m_stSolvent_B = new SolventType();
    private SolventType m_stSolvent_C = new SolventType();
    private SolventType m_stSolvent_D = new SolventType();
    
    public SolventBlendingImportSolvents()
    {

    }
    public ISolventType Solvent_A
    {
      get { return m_stSolvent_A; }
    }
    public ISolventType Solvent_B
    {
      get { return m_stSolvent_B; }
    }
    public ISolventType Solvent_C
    {
      get { return m_stSolvent_C; }
    }
    public ISolventType Solvent_D
    {
      get { return m_stSolvent_D; }
    }

    public bool Solvent_ASpecified
    {
      get { return this.m_bSolvent_ASpecified; }
      // The flag has a private setter; it follows the source of the last copy and cannot be set
      // from outside.
      private set
      {
         if (this.m_bSolvent_ASpecified != value)
        {
          this.m_bSolvent_ASpecified = value;
          OnPropertyChanged("Solvent_ASpecified");
        }
      }
    }

    public bool Solvent_BSpecified
    {
      get { return this.m_bSolvent_BSpecified; }
      private set
      {
        if (this.m_bSolvent_BSpecified != value)
        {
          this.m_bSolvent_BSpecified = value;
          OnPropertyChanged("Solvent_BSpecified");
        }
      }
    }

    public bool Solvent_CSpecified
    {
      get { return this.m_bSolvent_CSpecified; }
      private set
      {
        if (this.m_bSolvent_CSpecified != value)
        {
          this.m_bSolvent_CSpecified = value;
          OnPropertyChanged("Solvent_CSpecified");
        }
      }
    }

    public bool Solvent_DSpecified
    {
     get { return this.m_bSolvent_DSpecified; }
      private set
      {
        if (this.m_bSolvent_DSpecified != value)
        {
          this.m_bSolvent_DSpecified = value;
          OnPropertyChanged("Solvent_DSpecified");
        }
      }
    }


    protected override System.Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents();
    }
    /// <summary>
    /// A missing solvent clears its flag and leaves its object untouched, so reloading onto a used
    /// object marks only the solvents of the new source as specified.
    /// </summary>
    protected override void OnCopyFromSerializer(System.Object serObj)
    {
       base.OnCopyFromSerializer(serObj);
       Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents cfg = (Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents)serObj;

       // Example: a source with only A and C, loaded onto an instance that had all four, fills A
       // and C and clears the B and D flags. The old B and D values stay in their objects.
       if (null != cfg.Solvent_A)
       {
         // The cast relies on Solvent_A still holding the SolventType created with this instance.
         BusinessObject.FromSerObject((SolventType)Solvent_A, cfg.Solvent_A);
       }
       // The flag is set after the values, so a listener on Solvent_ASpecified sees the loaded
       // values already in place.
       Solvent_ASpecified = (null != cfg.Solvent_A);
       if (null != cfg.Solvent_B)
       {
         BusinessObject.FromSerObject((SolventType)Solvent_B, cfg.Solvent_B);
       }
       Solvent_BSpecified = (null != cfg.Solvent_B);
       if (null != cfg.Solvent_C)
       {
         BusinessObject.FromSerObject((SolventType)Solvent_C, cfg.Solvent_C);
       }
       Solvent_CSpecified = (null != cfg.Solvent_C);
       if (null != cfg.Solvent_D)
       {
         BusinessObject.FromSerObject((SolventType)Solvent_D,cfg.Solvent_D);
       }
       Solvent_DSpecified = (null != cfg.Solvent_D);
       
    }
    
    /// <summary>
    /// Only solvents specified in the source have their values copied. Each flag is set to the
    /// source's, so a solvent absent from the source is absent here too.
    /// </summary>
    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
    {
      base.OnCopyFrom(src);
      SolventBlendingImportSolvents srcDesc = (SolventBlendingImportSolvents)src;

      // Example: a source with A and D specified copies those two slots; B and C end up flagged
      // false here, with any earlier values left in their objects.
      if (srcDesc.Solvent_ASpecified)
      {
        ((SolventType)Solvent_A).CopyFrom((SolventType)srcDesc.Solvent_A);
      }
      Solvent_ASpecified = srcDesc.Solvent_ASpecified;
      if (srcDesc.Solvent_BSpecified)
      {
        ((SolventType)Solvent_B).CopyFrom((SolventType)srcDesc.Solvent_B);
      }
      Solvent_BSpecified = srcDesc.Solvent_BSpecified;
      if (srcDesc.Solvent_CSpecified)
      {
        ((SolventType)Solvent_C).CopyFrom((SolventType)srcDesc.Solvent_C);
      }
      Solvent_CSpecified = srcDesc.Solvent_CSpecified;
      if (srcDesc.Solvent_DSpecified)
      {
        ((SolventType)Solvent_D).CopyFrom((SolventType)srcDesc.Solvent_D);
      }
      Solvent_DSpecified = srcDesc.Solvent_DSpecified;
    }
  }
}
