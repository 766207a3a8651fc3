using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using System.ComponentModel;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// One extended solvent together with its percentage in the method.
  /// </summary>
  public sealed class MethodExtendedSolventDescription : MethodPart, IMethodExtendedSolventDescription
  {
    private readonly MethodExtendedSolventTypeDefinition m_definition;
    private double m_percent;
    private string m_percentFormatString;
    private string m_percentInputMask;
    private string m_percentUnit;

    public MethodExtendedSolventDescription(PumpMethod root, DataType type)
      : base(root, type)
    {
      m_definition = new MethodExtendedSolventTypeDefinition(root, type);

      RegisterNestedObject(m_definition);

      // Listens to the nested definition so a change to IsPure can reset Percent and notify
      // PercentSpecified.
      m_definition.PropertyChanged += definition_PropertyChanged;
    }

    public MethodExtendedSolventDescription(PumpMethod root, MethodExtendedSolventDescription lower, MethodExtendedSolventDescription upper,
      MethodExtendedSolventDescription fullDefault, MethodExtendedSolventDescription defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
      m_definition = new MethodExtendedSolventTypeDefinition(root, lower.Definition, upper.Definition, fullDefault.Definition, defaultValue.Definition);

      RegisterNestedObject(m_definition);

      m_definition.PropertyChanged += definition_PropertyChanged;
    }
    
    /// <summary>
    /// The solvent settings.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]  // not to be included into any report
    public MethodExtendedSolventTypeDefinition Definition
    {
      get { return m_definition; }
    }

    #region IMethodExtendedSolventDescription Members

    IMethodExtendedSolventTypeDefinition IMethodExtendedSolventDescription.Definition
    {
      get { return Definition; }
    }

    #endregion

    /// <summary>
    /// The percent value of the extended solvent as double.
    /// </summary>
    [IncludeIntoReport(false)]  // not to be included into any report
    public double Percent
    {
      get 
      {
        // Percent returns 100 if not specified.
        if (!(PercentSpecified || ContainsInfrastructureData))
          return 100; 

        return m_percent; 
      }
      set
      {
        // This compares against the stored field, not the getter's forced 100, so setting 100 on a
        // pure solvent still changes the field when it holds something else.
        if (value != m_percent)
        {
          m_percent = value;
          OnPropertyChanged("Percent");
        }
      }
    }

    /// <summary>
    /// A flag indicating if the percentage value was set due to the pure flag or not
    /// </summary>
    public bool PercentSpecified
    {
      get
      {
        // Derived only from IsPure; there is no backing field.
        return !Definition.IsPure;
      }
    }

    /// <summary>
    /// Format string for the data value.
    /// </summary>
    [NoLimitCheck(true)]  // since this is a string, no limits are checked
    [IncludeIntoReport(false)]  // not to be included into any report
    public string Percent_FormatString
    {
      get { return m_percentFormatString; }
      set
      {
        if (m_percentFormatString != value)
        {
          m_percentFormatString = value;
          OnPropertyChanged("Percent_FormatString");
        }
      }
    }

    /// <summary>
    /// Input mask for the data value.
    /// </summary>
    [NoLimitCheck(true)]  // since this is a string, no limits are checked
    [IncludeIntoReport(false)]  // not to be included into any report
    public string Percent_InputMask
    {
      get { return m_percentInputMask; }
      set
      {
        if (m_percentInputMask != value)
        {
          m_percentInputMask = value;
          OnPropertyChanged("Percent_InputMask");
        }
      }
    }

    /// <summary>
    /// Unit of the data value.
    /// </summary>
    [IncludeIntoReport(false)]  // not to be included into any report
    [NoLimitCheck(true)]  // since this is a string, no limits are checked
    public string Percent_Unit
    {
      get { return m_percentUnit; }
      set
      {
        if (m_percentUnit != value)
        {
          m_percentUnit = value;
          OnPropertyChanged("Percent_Unit");
        }
      }
    }

    void definition_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "IsPure")
      {
        if (!(PercentSpecified || ContainsInfrastructureData))
        {
          // The stored value is also set to 100, so it stays 100 if the solvent later stops being
          // pure.
          Percent = 100;
        }
        OnPropertyChanged("PercentSpecified");
      }
    }

    #region overrides

    protected override object CreateSerializerObject()
    {
      return new ExtendedSolventTypeSolventDescription();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      var srcType = (MethodExtendedSolventDescription)src;

      // The definition is copied before Percent, so IsPure is already current when the percentage
      // is read and set.
      Definition.CopyFrom(srcType.Definition);
      // The source's getter is read, so a pure source passes 100 instead of its stored value.
      Percent = srcType.Percent;
      Percent_FormatString = srcType.Percent_FormatString;
      Percent_InputMask = srcType.Percent_InputMask;
      Percent_Unit = srcType.Percent_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      // now: DefaultLimit/SerializerObject are already initialized with the right values -> use them
      var src = (ExtendedSolventTypeSolventDescription)serObj;

      BusinessObject.FromSerObject(Definition, src.Definition);
      Percent = BusinessObject.FromSerDouble(src.Percent);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      var dest = (ExtendedSolventTypeSolventDescription)serObj;

      dest.Definition = BusinessObject.ToSerObject<ExtendedSolventTypeDefinitionType>(Definition);
      // Writes the getter's value, so a pure solvent is always saved as 100.
      dest.Percent = Percent;
    }

    #endregion overrides
  }
}
