using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Pump = Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region MethodExtendedSolventDescription Class

  /// <summary>
  /// Solvent entry in a pump method: a solvent type definition plus its mix percentage.
  /// </summary>
  public sealed class MethodExtendedSolventDescription : MethodPart, IMethodExtendedSolventDescription
  {
    #region Fields

    readonly MethodExtendedSolventTypeDefinition m_definition;
    double m_percent;

    private string m_percentFormatString;
    private string m_percentInputMask;
    private string m_percentUnit;
    #endregion

    #region c'tor
    /// <summary>
    /// Initializes a new instance of the <see cref="MethodExtendedSolventDescription"/> class.
    /// </summary>
    /// <param name="root">The method.</param>
    /// <param name="type">The type of the instance.</param>
    public MethodExtendedSolventDescription(PumpMethod root, MethodPart.DataType type)
      : base(root, type)
    {
      // The definition is created with the same root and data type as this object so both share
      // the method's catalogue.
      m_definition = new MethodExtendedSolventTypeDefinition(root, type);

      RegisterNestedObject(m_definition);

      // Purity changes on the definition drive Percent and PercentSpecified, so this subscription
      // must exist before any IsPure change.
      m_definition.PropertyChanged += definition_PropertyChanged;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MethodExtendedSolventDescription"/> class.
    /// The first parameter mainly fixes the vagueness of some C# constructor overloads.
    /// </summary>
    /// <param name="root">The method.</param>
    /// <param name="lower">The lower.</param>
    /// <param name="upper">The upper.</param>
    /// <param name="fullDefault">The full default.</param>
    /// <param name="defaultValue">The default.</param>
    public MethodExtendedSolventDescription(PumpMethod root, MethodExtendedSolventDescription lower, MethodExtendedSolventDescription upper, MethodExtendedSolventDescription fullDefault, MethodExtendedSolventDescription defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
      // The limit and default objects pass their own definitions down, so the nested definition
      // keeps parallel limits; all four arguments must be non-null.
      m_definition = new MethodExtendedSolventTypeDefinition(root, lower.Definition, upper.Definition, fullDefault.Definition, defaultValue.Definition);

      RegisterNestedObject(m_definition);

      m_definition.PropertyChanged += definition_PropertyChanged;
    }
    #endregion

    #region Public Properties

    #region Definition

    /// <summary>
    /// Gets the definition.
    /// </summary>
    /// <value>The definition.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public MethodExtendedSolventTypeDefinition Definition
    {
      get { return m_definition; }
    }

    /// <summary>
    /// Gets the definition.
    /// </summary>
    /// <value>The definition.</value>
    IMethodExtendedSolventTypeDefinition IMethodExtendedSolventDescription.Definition
    {
      get { return Definition; }
    }
    #endregion

    #region Percent

    /// <summary>
    /// Gets or sets the percent.
    /// </summary>
    /// <value>The percent.</value>
    [IncludeIntoReport(false)]
    public double Percent
    {
      get
      {
        // A pure solvent always reads as 100 percent whatever is stored, except on infrastructure
        // data, which shows the raw value.
        if (!PercentSpecified && !ContainsInfrastructureData)
          return 100;
        return m_percent;
      }
      set
      {
        // The setter stores the value even for a pure solvent; the getter hides it until the
        // solvent becomes mixed.
        if (value != m_percent)
        {
          m_percent = value;
          OnPropertyChanged("Percent");
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether this <see cref="MethodExtendedSolventDescription"/> is mixed.
    /// </summary>
    /// <value><c>true</c> if mixed; otherwise, <c>false</c>.</value>
    public bool PercentSpecified
    {
      // The percentage is meaningful only for a mixed solvent, so this is the inverse of the
      // definition's purity.
      get { return !Definition.IsPure; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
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

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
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

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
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
    #endregion
    #endregion


    #region Private Methods

    #region definition_PropertyChanged
    /// <summary>
    /// Definitions the property changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
    private void definition_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "IsPure")
      {
        // Switching to pure also stores 100, so the value holds if the solvent is later made mixed
        // again. For example, a 40 percent mix made pure then mixed again shows 100, not 40.
        if (!PercentSpecified && !ContainsInfrastructureData)
          Percent = 100;
        // Always raised on a purity change, because PercentSpecified is derived and has no setter
        // to raise it.
        OnPropertyChanged("PercentSpecified");
      }
    }
    #endregion
    #endregion

    #region Base class overrides

    #region CreateSerializerObject
    /// <summary>
    /// Creates the serializer object.
    /// </summary>
    /// <returns>cheated type is <see cref="Pump.ExtendedSolventTypeSolventDescription"/></returns>
    protected override object CreateSerializerObject()
    {
      return new Pump.ExtendedSolventTypeSolventDescription();
    }
    #endregion

    #region OnCopyFrom
    /// <summary>
    /// Called when [copy from].
    /// </summary>
    /// <param name="src">The SRC.</param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      MethodExtendedSolventDescription realSrc = (MethodExtendedSolventDescription)src;

      // The definition is copied before Percent; copying it can raise IsPure, which resets the
      // stored percent to 100, and the following assignment then restores the source value.
      Definition.CopyFrom(realSrc.Definition);
      // The getter is read here, so copying from a pure source stores 100, not its hidden raw
      // value.
      Percent = realSrc.Percent;

      Percent_FormatString = realSrc.Percent_FormatString;
      Percent_InputMask = realSrc.Percent_InputMask;
      Percent_Unit = realSrc.Percent_Unit;
    }
    #endregion

    #region OnCopyFromSerializer

    /// <summary>
    /// Called when [copy from serializer].
    /// </summary>
    /// <param name="serObj">The ser obj.</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Pump.ExtendedSolventTypeSolventDescription methodMemberDescriptionSer
        = (Pump.ExtendedSolventTypeSolventDescription)serObj;

      FromSerObject(Definition, methodMemberDescriptionSer.Definition);
      // As in OnCopyFrom, the definition is read first so a purity reset cannot overwrite the
      // loaded percentage.
      Percent = FromSerDouble(methodMemberDescriptionSer.Percent);
    }
    #endregion

    #region OnCopyToSerializer

    /// <summary>
    /// Called when [copy to serializer].
    /// </summary>
    /// <param name="serObj">The ser obj.</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Pump.ExtendedSolventTypeSolventDescription methodMemberDescriptionSer
        = (Pump.ExtendedSolventTypeSolventDescription)serObj;

      methodMemberDescriptionSer.Definition = ToSerObject<Pump.ExtendedSolventTypeDefinitionType>(Definition);
      // The getter is saved, so a pure solvent is always written as 100.
      methodMemberDescriptionSer.Percent = Percent;
    }
    #endregion

    #endregion
  }
  #endregion
}
