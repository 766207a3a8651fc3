using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.ComponentModel;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// Solvent entry of a pump method: name, ID, compress values and thermal expansion. Assigning a
  /// name or copying in a solvent pulls all other settings from the root's solvent type list when
  /// the name is found there.
  /// </summary>
  public sealed class MethodSolventTypeDefinitionType : MethodPart, IMethodSolventTypeDefinition
  {
    /// <summary>The pump method this part belongs to.</summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    new public PumpMethod Root { get { return (PumpMethod)base.Root; } }

    private int m_solventTypeID;
    private string m_solventName;
    private readonly BindingList<int> m_compressValues = new BindingList<int>();
    private readonly MethodThermalExpansionType m_thermalExpansion;

    public MethodSolventTypeDefinitionType(PumpMethod root, DataType type)
      : base(root, type)
    {
      m_thermalExpansion = new MethodThermalExpansionType(root, type);

      // Registration lets the base class treat the list and the nested object as part of this
      // object, so they take part in its copy and change handling.
      RegisterNestedScalarList(m_compressValues);
      RegisterNestedObject(m_thermalExpansion);
    }

    public MethodSolventTypeDefinitionType(PumpMethod root, MethodSolventTypeDefinitionType lower, MethodSolventTypeDefinitionType upper,
      MethodSolventTypeDefinitionType fullDefault, MethodSolventTypeDefinitionType defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
      // The limit and default objects passed in must already have their own ThermalExpansion,
      // because each is read here without a null check.
      m_thermalExpansion = new MethodThermalExpansionType(root, lower.ThermalExpansion, upper.ThermalExpansion, fullDefault.ThermalExpansion, defaultValue.ThermalExpansion);

      RegisterNestedScalarList(m_compressValues);
      RegisterNestedObject(m_thermalExpansion);
    }

    /// <summary>
    /// A unique number to identify the solvent (if it is unique depends on the drivers point of view). 
    /// </summary>
    [IncludeIntoReport(false)]  // not to be included into any report
    [NoLimitCheck(true)]
    public int SolventTypeID
    {
      get { return m_solventTypeID; }
      private set
      {
        if (value != m_solventTypeID)
        {
          m_solventTypeID = value;
          OnPropertyChanged("SolventTypeID");
        }
      }
    }

    /// <summary>
    /// The name of the solvent
    /// </summary>
    public string SolventName
    {
      get { return m_solventName; }
      set
      {
        if (value != m_solventName)
        {
          m_solventName = value;

          // Infrastructure objects such as limits and defaults keep their name as given and never
          // pull settings from the list.
          if (!ContainsInfrastructureData)
          {
            // update the settings from solvent type definitions
            var solType = Root.SolventTypeDefinitions.FindSolventType(value);
            if (solType != null)
            {
              CopyFromSolventTypeDefinition(solType);
            }
            else
            {
              // An unknown name takes the first list entry, which also replaces the name just
              // stored, so the list must hold at least one entry. The "SolventName" notification
              // below then reports that replaced name.
              CopyFromSolventTypeDefinition(Root.SolventTypeDefinitions.SolventTypeArray[0]);
            }
          }

          OnPropertyChanged("SolventName");
        }
      }
    }

    /// <summary>
    /// BindingList containing all compress values of the solvent.
    /// </summary>
    [IncludeIntoReport(false)]  // not to be included into any report
    [NoLimitCheck(true)]
    public BindingList<int> CompressValues
    {
      get { return m_compressValues; }
    }

    #region IMethodSolventTypeDefinition Members

    IEnumerable<int> IMethodSolventTypeDefinition.CompressValues
    {
      get
      {
        foreach (var value in CompressValues)
        {
          yield return value;
        }
      }
    }

    #endregion

    /// <summary>
    /// The thermal expansion type object.
    /// </summary>
    [IncludeIntoReport(false)]  // not to be included into any report
    [NoLimitCheck(true)]
    public MethodThermalExpansionType ThermalExpansion
    {
      get { return m_thermalExpansion; }
    }

    #region IMethodSolventTypeDefinition Members

    IMethodThermalExpansion IMethodSolventTypeDefinition.ThermalExpansion
    {
      get { return ThermalExpansion; }
    }

    #endregion

    /// <summary>
    /// True if the SolventTypeID and hence this solvent is defined by the user.
    /// </summary>
    [NoLimitCheck(true)]
    public bool IsUserDefinedType
    {
      // An ID of -1 marks a user-defined solvent; no other value counts as one.
      get { return (SolventTypeID == -1); }
    }

    #region overrides

    protected override object CreateSerializerObject()
    {
      return new Serializer.SolventTypeDefinitionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The cast throws if src is not of this type.
      var srcType = (MethodSolventTypeDefinitionType)src;

      // try to copy the settings from solvent type definitions, if the solvent exists
      var foundSolventType = Root.SolventTypeDefinitions.FindSolventType(srcType.SolventName);
      if (foundSolventType != null)
      {
        // A known solvent always wins over the source's own ID, compress values and expansion
        // data.
        CopyFromSolventTypeDefinition(foundSolventType);

        return;
      }

      // Fields are written directly, skipping the SolventName setter, so the copy does not trigger
      // a list lookup or fall back to the first entry.
      m_solventTypeID = srcType.SolventTypeID;
      m_solventName = srcType.SolventName;
      OnPropertyChanged("SolventName");
      ListHelper.Copy(m_compressValues, srcType.CompressValues);
      m_thermalExpansion.CopyFrom(srcType.ThermalExpansion);

      // we add to solvent types only, if the SolventName is not a null ref or empty
      if (!string.IsNullOrEmpty(srcType.SolventName))
          AddToSolventTypeDefinitions();

      OnPropertyChanged("SolventTypeID");
      OnPropertyChanged("SolventName");
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      // will call LowerLimit->CopyFrom etc., before DefaultLimit->CopyFrom...
      base.OnCopyFromSerializer(serObj);

      // now: DefaultLimit/SerializerObject are already initialized with the right values -> use them
      var src = (Serializer.SolventTypeDefinitionType)serObj;

      // try to copy the settings from solvent type definitions, if the solvent exists
      var foundSolventType = Root.SolventTypeDefinitions.FindSolventType(src.SolventName);
      if (foundSolventType != null)
      {
        CopyFromSolventTypeDefinition(foundSolventType);

        return;
      }
      m_solventTypeID = src.SolventTypeID;
      m_solventName = src.SolventName;
      // The serializer path uses the same known-first rule as OnCopyFrom, so loading a method
      // never overrides a solvent already in the list.
      ListHelper.Copy(m_compressValues, src.CompressValues);
      BusinessObject.FromSerObject(m_thermalExpansion, src.ThermalExpansion);

      // we add to solvent types only, if the SolventName is not a null ref or empty
      if (!string.IsNullOrEmpty(src.SolventName))
          AddToSolventTypeDefinitions();

      OnPropertyChanged("SolventTypeID");
      OnPropertyChanged("SolventName");
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      // will call LowerLimit->CopyTo etc., before DefaultLimit->CopyTo...
      base.OnCopyToSerializer(serObj);

      // now: DefaultLimit/SerializerObject are already initialized with the right values -> use them
      var dest = (Serializer.SolventTypeDefinitionType)serObj;

      dest.SolventTypeID = SolventTypeID;
      // Goes through ToSerString rather than a direct assignment, so the string takes the
      // serializer form.
      dest.SolventName = ToSerString(SolventName);
      dest.CompressValues = ListHelper.CopyToSerializer(CompressValues);
      dest.ThermalExpansion = ToSerObject<Serializer.ThermalExpansionType>(ThermalExpansion);
    }

    #endregion overrides

    ///<summary>
    /// Copies the members of the given ISolventTypeDefinition to the method by setting
    /// SolventName and copy the other properties according to it.
    /// </summary>
    public void CopyFromSolventTypeDefinition(ISolventTypeDefinition src)
    {
      // The private setter raises "SolventTypeID" only when the ID actually changes.
      SolventTypeID = src.SolventTypeID;
      // The field is set directly because the SolventName setter would look the name up again and
      // could recurse back into this method.
      m_solventName = src.SolventName;
      OnPropertyChanged("SolventName");
      ListHelper.Copy(CompressValues, src.CompressValues);
      ThermalExpansion.FRO = src.ThermalExpansion.FRO;
      ThermalExpansion.FDEL = src.ThermalExpansion.FDEL;
      ThermalExpansion.FDR = src.ThermalExpansion.FDR;
    }

    #region private helper functions

    /// <summary>
    /// Adds a copy of this solvent to the root list, so later edits to this object do not change
    /// the list entry.
    /// </summary>
    private void AddToSolventTypeDefinitions()
    {
      var solvent = new SolventTypeDefinitionType();
      solvent.SolventName = SolventName;
      solvent.SolventTypeID = SolventTypeID;
      solvent.ThermalExpansion.FDEL = ThermalExpansion.FDEL;
      solvent.ThermalExpansion.FDR = ThermalExpansion.FDR;
      solvent.ThermalExpansion.FRO = ThermalExpansion.FRO;
      ListHelper.Copy(solvent.CompressValues, CompressValues);

      Root.SolventTypeDefinitions.SolventTypeArray.Add(solvent);
    }

    #endregion
  }
}
