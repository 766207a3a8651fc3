using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// Extended solvent type of a pump method. Entries are matched in the root's extended list by
  /// name, or by name and CRC when copying.
  /// </summary>
  public sealed class MethodExtendedSolventTypeDefinition : MethodPart, IMethodExtendedSolventTypeDefinition
  {
    /// <summary>The pump method this part belongs to.</summary>
    [NoLimitCheck(true), IncludeIntoReport(false)]
    new public PumpMethod Root { get { return (PumpMethod)base.Root; } }

    private string m_name;
    private bool m_isPure;
    private int m_crc;

    private readonly BindingList<string> m_solventStripes = new BindingList<string>();

    public MethodExtendedSolventTypeDefinition(PumpMethod root, DataType type)
      : base(root, type)
    {
      RegisterNestedScalarList(m_solventStripes);
    }

    public MethodExtendedSolventTypeDefinition(PumpMethod root, MethodExtendedSolventTypeDefinition lower, MethodExtendedSolventTypeDefinition upper,
      MethodExtendedSolventTypeDefinition fullDefault, MethodExtendedSolventTypeDefinition defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
      RegisterNestedScalarList(m_solventStripes);
    }

    /// <summary>
    /// The Name property.
    /// The name of an extended solvent type or the name of a solvent.
    /// </summary>
    [IncludeIntoReport(false)]  // not to be included into any report
    [NoLimitCheck(true)]
    public string Name
    {
      get
      {
        return m_name;
      }
      set
      {
        if (value != m_name)
        {
          m_name = value;

          if (!ContainsInfrastructureData)
          {
            // update the settings from extended solvent type definitions
            var extType = Root.ExtendedSolventTypeDefinitions.FindSolventType(value);
            if (extType != null)
            {
              CopyFromExtendedSolventTypeDefinition(extType);
            }
            else
            {
              // An unknown name takes the first extended list entry, which also replaces the name,
              // so the list must never be empty.
              CopyFromExtendedSolventTypeDefinition(Root.ExtendedSolventTypeDefinitions.ExtendedSolventTypeArray[0]);
            }
          }

          OnPropertyChanged("Name");
        }
      }
    }

    /// <summary>
    /// IsPure definition
    /// Pure solvent types combine solvents with other components. The IsPure property defines
    /// that a pure solvent type is a specific way for an addional solvent.
    /// </summary>
    [IncludeIntoReport(false)]  // not to be included into any report
    [NoLimitCheck(true)]
    public bool IsPure
    {
      get { return m_isPure; }
      set
      {
        if (value != m_isPure)
        {
          m_isPure = value;
          OnPropertyChanged("IsPure");
        }
      }
    }

    /// <summary>
    /// The cyclic reduncancy check property.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]  // not to be included into any report
    public int CRC
    {
      get
      {
        return m_crc;
      }
      set
      {
        if (value != m_crc)
        {
          m_crc = value;
          OnPropertyChanged("CRC");
        }
      }
    }

    /// <summary>
    /// The solvent stripes property is in use for pure solvent types
    /// that not contain any other component.
    /// For all other cases this property list is empty.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]  // not to be included into any report
    public BindingList<string> SolventStripes
    {
      get { return m_solventStripes; }
    }

    #region IMethodExtendedSolventTypeDefinition Members

    /// <summary>
    /// The solvent stripes property is in use for pure solvent types
    /// that not contain any other solvents.
    /// For all other cases this property list is empty.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]  // not to be included into any report
    IEnumerable<string> IExtendedSolventTypeDefinition.SolventStripes
    {
      get { return m_solventStripes; }
    }

    #endregion

    /// <summary>
    /// Adds a copy of the current values to the root's extended list.
    /// </summary>
    private void AddToExtendedSolventTypeDefinitions()
    {
      var solvent = new ExtendedSolventTypeDefinition();
      solvent.CRC = CRC;
      solvent.IsPure = IsPure;
      solvent.Name = Name;
      foreach (var stripe in SolventStripes)
      {
        solvent.SolventStripes.Add(stripe);
      }

      Root.ExtendedSolventTypeDefinitions.ExtendedSolventTypeArray.Add(solvent);
    }

    protected override object CreateSerializerObject()
    {
      return new ExtendedSolventTypeDefinitionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      var srcType = (MethodExtendedSolventTypeDefinition)src;

      // try to copy the settings from extended solvent type definitions, if the solvent exists
      var foundSolventType = Root.ExtendedSolventTypeDefinitions.FindSolventType(srcType.Name, srcType.CRC);
      if (foundSolventType != null)
      {
        CopyFromExtendedSolventTypeDefinition(foundSolventType);

        return;
      }

      // Change flags are taken before the fields are overwritten, so notifications fire only for
      // values that really differ and only after all fields are consistent.
      bool nameChanged = (m_name != srcType.Name);
      m_name = srcType.Name;

      bool isPureChanged = (m_isPure != srcType.IsPure);
      m_isPure = srcType.IsPure;

      bool crcChanged = (m_crc != srcType.CRC);
      m_crc = srcType.CRC;

      ListHelper.Copy(m_solventStripes, srcType.SolventStripes);

      // we add to solvent types only, if the SolventName is not a null ref or empty
      if (!string.IsNullOrEmpty(srcType.Name))
          AddToExtendedSolventTypeDefinitions();

      if (nameChanged) OnPropertyChanged("Name");
      if (isPureChanged) OnPropertyChanged("IsPure");
      if (crcChanged) OnPropertyChanged("CRC");
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      // now: DefaultLimit/SerializerObject are already initialized with the right values -> use them
      var src = (ExtendedSolventTypeDefinitionType)serObj;

      // try to copy the settings from solvent type definitions, if the solvent exists
      var foundSolventType = Root.ExtendedSolventTypeDefinitions.FindSolventType(src.Name, src.CRC);
      if (foundSolventType != null)
      {
        CopyFromExtendedSolventTypeDefinition(foundSolventType);

        return;
      }

      // Each value is converted from its serializer form before comparing, so a value that
      // round-trips unchanged raises no notification.
      bool nameChanged = (m_name != BusinessObject.FromSerString(src.Name));
      m_name = BusinessObject.FromSerString(src.Name);

      bool isPureChanged = (m_isPure != BusinessObject.FromSerBool(src.IsPure));
      m_isPure = BusinessObject.FromSerBool(src.IsPure);

      bool crcChanged = (m_crc != BusinessObject.FromSerInt(src.CRC));
      m_crc = BusinessObject.FromSerInt(src.CRC);

      ListHelper.Copy(m_solventStripes, src.SolventStripes);

      // we add to solvent types only, if the SolventName is not a null ref or empty
      if (!string.IsNullOrEmpty(src.Name))
        AddToExtendedSolventTypeDefinitions();

      if (nameChanged) OnPropertyChanged("Name");
      if (isPureChanged) OnPropertyChanged("IsPure");
      if (crcChanged) OnPropertyChanged("CRC");
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      // now: DefaultLimit/SerializerObject are already initialized with the right values -> use them
      var dest = (ExtendedSolventTypeDefinitionType)serObj;

      dest.Name = BusinessObject.ToSerString(Name);
      dest.IsPure = IsPure;
      dest.CRC = CRC;
      // A new list is created first because Copy fills an existing list rather than creating one.
      dest.SolventStripes = new List<string>();
      ListHelper.Copy(dest.SolventStripes, SolventStripes);
    }

    ///<summary>
    /// Copies the members of the given IExtendedSolventTypeDefinition to the method.
    /// </summary>
    public void CopyFromExtendedSolventTypeDefinition(IExtendedSolventTypeDefinition src)
    {
      bool nameChanged = (m_name != src.Name);
      m_name = src.Name;

      bool isPureChanged = (m_isPure != src.IsPure);
      m_isPure = src.IsPure;

      bool crcChanged = (m_crc != src.CRC);
      m_crc = src.CRC;

      // Clearing and refilling the stripes would otherwise raise one change event per item.
      // Suspending events inside try/finally makes sure they are always resumed, even if
      // enumerating src throws.
      SuspendObjectChangedEvents();
      try
      {
        SolventStripes.Clear();
        foreach (var str in src.SolventStripes)
        {
          SolventStripes.Add(str);
        }
      }
      finally
      {
        ResumeObjectChangedEvents();
      }

      if (nameChanged) OnPropertyChanged("Name");
      if (isPureChanged) OnPropertyChanged("IsPure");
      if (crcChanged) OnPropertyChanged("CRC");
    }
  }
}
