using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// BO representing the Solvents anonymous ComplexType and the Solvents 
  /// element in the SolventBlendingImport.xsd
  /// </summary>
  public sealed class SolventBlendingImportSolvents : BusinessObject, ISolventBlendingImportSolvents
  {
    #region private members

    /// <summary>
    /// backing field for property Solvent_A
    /// </summary>
    private SolventType m_stSolvent_A = new SolventType();
    /// <summary>
    /// backing field for property Solvent_B
    /// </summary>
    private SolventType m_stSolvent_B = new SolventType();
    /// <summary>
    /// backing field for property Solvent_C
    /// </summary>
    private SolventType m_stSolvent_C = new SolventType();
    /// <summary>
    /// backing field for property Solvent_D
    /// </summary>
    private SolventType m_stSolvent_D = new SolventType();
    /// <summary>
    /// backing field for property Solvent_ASpecified
    /// </summary>
    private bool m_bSolvent_ASpecified = false;
    /// <summary>
    /// backing field for property Solvent_BSpecified
    /// </summary>
    private bool m_bSolvent_BSpecified = false;
    /// <summary>
    /// backing field for property Solvent_CSpecified
    /// </summary>
    private bool m_bSolvent_CSpecified = false;
    /// <summary>
    /// backing field for property Solvent_DSpecified
    /// </summary>
    private bool m_bSolvent_DSpecified = false;
    #endregion // private members

    #region constructors

    /// <summary>
    /// Creates a SolventBlendingImportSolvents instance
    /// </summary>
    public SolventBlendingImportSolvents()
    {
    }

    #endregion // constructors

    #region serializable attributes

    /// <summary>
    /// Represents the Solvent_A element
    /// </summary>
    public ISolventType Solvent_A
    {
      // The four solvent objects are created with the parent and the getters return the same
      // instances, so reading and copying fill them in place.
      get { return m_stSolvent_A; }
    }

    /// <summary>
    /// Represents the Solvent_B element
    /// </summary>
    public ISolventType Solvent_B
    {
      get { return m_stSolvent_B; }
    }

    /// <summary>
    /// Represents the Solvent_C element
    /// </summary>
    public ISolventType Solvent_C
    {
      get { return m_stSolvent_C; }
    }

    /// <summary>
    /// Represents the Solvent_D element
    /// </summary>
    public ISolventType Solvent_D
    {
      get { return m_stSolvent_D; }
    }

    /// <summary>
    /// Represents the Solvent_A Specified attribute, true when the optional element Solvent_A is present in the source document
    /// </summary>
    public bool Solvent_ASpecified
    {
      // The Specified flags start false. Reading or copying a source sets each flag to whether
      // the source holds the solvent.
      get { return m_bSolvent_ASpecified; }
      private set
      {
        if (m_bSolvent_ASpecified != value)
        {
          m_bSolvent_ASpecified = value;
          OnPropertyChanged("Solvent_ASpecified");
        }
      }
    }

    /// <summary>
    /// Represents the Solvent_B Specified attribute, true when the optional element Solvent_B is present in the source document
    /// </summary>
    public bool Solvent_BSpecified
    {
      get { return m_bSolvent_BSpecified; }
      private set
      {
        if (m_bSolvent_BSpecified != value)
        {
          m_bSolvent_BSpecified = value;
          OnPropertyChanged("Solvent_BSpecified");
        }
      }
    }

    /// <summary>
    /// Represents the Solvent_C Specified attribute, true when the optional element Solvent_C is present in the source document
    /// </summary>
    public bool Solvent_CSpecified
    {
      get { return m_bSolvent_CSpecified; }
      private set
      {
        if (m_bSolvent_CSpecified != value)
        {
          m_bSolvent_CSpecified = value;
          OnPropertyChanged("Solvent_CSpecified");
        }
      }
    }

    /// <summary>
    /// Represents the Solvent_D Specified attribute, true when the optional element Solvent_D is present in the source document
    /// </summary>
    public bool Solvent_DSpecified
    {
      get { return m_bSolvent_DSpecified; }
      private set
      {
        if (m_bSolvent_DSpecified != value)
        {
          m_bSolvent_DSpecified = value;
          OnPropertyChanged("Solvent_DSpecified");
        }
      }
    }
    #endregion // serializable attributes

    #region serializer methods

    /// <summary>
    /// Creates an instance of <![CDATA[Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents]]> suited for serialization
    /// </summary>
    /// <returns>Returns the new serialization object.</returns>
    protected override Object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents();
    }

    /// <summary>
    /// Concrete implementation of the conversion of serialization
    /// data contained in the serialization object into the current object.
    /// </summary>
    /// <param name="serObj">Serialization object to be read.</param>
    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents ser = (Agilent.LCDrivers.SolventBlendingImport.Serializer.SolventBlendingImportSolvents)serObj;
      // A null element in the serializer means the solvent is absent from the document. Its flag
      // is then cleared; the solvent object keeps its values.
      if (ser.Solvent_A != null)
      {
        // The property is typed as the interface, so this cast to SolventType relies on the
        // backing field always holding a SolventType.
        BusinessObject.FromSerObject((SolventType)Solvent_A, ser.Solvent_A);
      }
      Solvent_ASpecified = (ser.Solvent_A != null);
      if (ser.Solvent_B != null)
      {
        BusinessObject.FromSerObject((SolventType)Solvent_B, ser.Solvent_B);
      }
      Solvent_BSpecified = (ser.Solvent_B != null);
      if (ser.Solvent_C != null)
      {
        BusinessObject.FromSerObject((SolventType)Solvent_C, ser.Solvent_C);
      }
      Solvent_CSpecified = (ser.Solvent_C != null);
      if (ser.Solvent_D != null)
      {
        BusinessObject.FromSerObject((SolventType)Solvent_D, ser.Solvent_D);
      }
      Solvent_DSpecified = (ser.Solvent_D != null);
    }
    #endregion // serializer methods

    #region clone and equals

    /// <summary>
    /// Copies all values from <paramref name="src"/> into this instance.
    /// </summary>
    /// <param name="src">The source object from which to copy.</param>
    /// <exception cref="StateException">Thrown if the current object is read-only.</exception>
    /// <exception cref="System.ArgumentNullException">Thrown if <paramref name="src"/> is null.</exception>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      SolventBlendingImportSolvents castedSrc = (SolventBlendingImportSolvents)src;
      // Only solvents marked present in the source have their values copied. Each flag is set to
      // the source's, so a solvent absent from the source is absent here too.
      if (castedSrc.Solvent_ASpecified)
      {
        ((SolventType)Solvent_A).CopyFrom((SolventType)castedSrc.Solvent_A);
      }
      // The flag is set after the copy, so a listener sees the solvent values already filled
      // when it is told the solvent is present.
      Solvent_ASpecified = castedSrc.Solvent_ASpecified;
      if (castedSrc.Solvent_BSpecified)
      {
        ((SolventType)Solvent_B).CopyFrom((SolventType)castedSrc.Solvent_B);
      }
      Solvent_BSpecified = castedSrc.Solvent_BSpecified;
      if (castedSrc.Solvent_CSpecified)
      {
        ((SolventType)Solvent_C).CopyFrom((SolventType)castedSrc.Solvent_C);
      }
      Solvent_CSpecified = castedSrc.Solvent_CSpecified;
      if (castedSrc.Solvent_DSpecified)
      {
        ((SolventType)Solvent_D).CopyFrom((SolventType)castedSrc.Solvent_D);
      }
      Solvent_DSpecified = castedSrc.Solvent_DSpecified;
    }
    #endregion
  }
}
