/*
 * Holds one solvent type definition of a pump method (name, pure flag, CRC and a list of solvent
 * stripes) and keeps it in step with the method root's catalog of extended solvent type
 * definitions. Setting Name outside infrastructure data looks the name up in that catalog and
 * copies the whole entry in. Copying from another instance or from a serializer object first looks
 * up name and CRC together: a catalog hit is copied in, otherwise the raw values are taken and a
 * named definition is added to the catalog. In each path the Name, IsPure and CRC change events
 * are raised only after every field is set, and only for those that changed.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Pump = Agilent.LCDrivers.Pump.Serializer;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  #region MethodExtendedSolventTypeDefinition Class
  public sealed class MethodExtendedSolventTypeDefinition : MethodPart, IMethodExtendedSolventTypeDefinition
  {
    #region Fields
    string m_name;
    bool m_isPure;
    int m_crc;
    readonly BindingList<string> m_solventStripes = new BindingList<string>();
    #endregion

    #region c'tor
    /// <summary>
    /// Initializes a new instance of the <see cref="MethodExtendedSolventTypeDefinition"/> class.
    /// </summary>
    /// <param name="root">The method.</param>
    /// <param name="type">The type of the instance.</param>
    public MethodExtendedSolventTypeDefinition(PumpMethod root, MethodPart.DataType type)
      : base(root, type)
    {
      // Both constructors register the same stripe list with the base, so registration happens
      // whichever overload builds the instance.
      RegisterNestedScalarList(m_solventStripes);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="MethodExtendedSolventTypeDefinition"/> class.
    /// The first parameter mainly fixes the vagueness of some C# constructor overloads.
    /// </summary>
    /// <param name="root">The method.</param>
    /// <param name="lower">The lower.</param>
    /// <param name="upper">The upper.</param>
    /// <param name="fullDefault">The full default.</param>
    /// <param name="defaultValue">The default.</param>
    public MethodExtendedSolventTypeDefinition(PumpMethod root, MethodExtendedSolventTypeDefinition lower, MethodExtendedSolventTypeDefinition upper, MethodExtendedSolventTypeDefinition fullDefault, MethodExtendedSolventTypeDefinition defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
      RegisterNestedScalarList(m_solventStripes);
    }
    #endregion

    #region Public Properties

    #region Name

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Name
    {
      get { return m_name; }
      set
      {
        if (value != m_name)
        {
          m_name = value;

          // Infrastructure instances only store the name; the catalog is consulted just for
          // ordinary method data.
          if (!ContainsInfrastructureData)
          {
            // This lookup uses the name alone, unlike the copy paths, which match on name and CRC.
            ExtendedSolventTypeDefinition extendedSolventDescription = ((PumpMethod)Root).ExtendedSolventTypeDefinitions.FindSolventType(value);

            if (extendedSolventDescription != null)
            {
              CopyFromExtendedSolventTypeDefinition(extendedSolventDescription);
            }
            else
            {
              // An unknown name falls back to the catalog's first entry, and the copy overwrites
              // m_name with that entry's name. Setting "X" when no entry is called "X" leaves Name
              // equal to ExtendedSolventTypeArray[0].Name. This assumes the catalog holds at least
              // one entry.
              CopyFromExtendedSolventTypeDefinition(((PumpMethod)Root).ExtendedSolventTypeDefinitions.ExtendedSolventTypeArray[0]);
            }
          }
          // Raised after the copy, so handlers already see the IsPure, CRC and stripes taken from
          // the catalog.
          OnPropertyChanged("Name");
        }
      }
    }
    #endregion

    #region IsPure
    /// <summary>
    /// Gets or sets the pure.
    /// </summary>
    /// <value><c>true</c> if pure; otherwise, <c>false</c>.</value>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public bool IsPure
    {
      get { return m_isPure; }
      set
      {
        if (value != m_isPure)
        {
          m_isPure = value;
          // MethodExtendedSolventDescription listens for this property name. Outside
          // infrastructure data it forces Percent to 100 when the definition becomes pure, then
          // raises PercentSpecified.
          OnPropertyChanged("IsPure");
        }
      }
    }
    #endregion

    #region CRC
    /// <summary>
    /// Gets or sets the CRC.
    /// </summary>
    /// <value>The CRC.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public int CRC
    {
      get { return m_crc; }
      set
      {
        if (value != m_crc)
        {
          m_crc = value;
          OnPropertyChanged("CRC");
        }
      }
    }
    #endregion

    #region SolventStripes
    /// <summary>
    /// Gets the solvent stripes.
    /// </summary>
    /// <value>The solvent stripes.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public BindingList<string> SolventStripes
    {
      get
      {
        return m_solventStripes;
      }
    }

    /// <summary>
    /// Gets the solvent stripes.
    /// </summary>
    /// <value>The solvent stripes.</value>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    IEnumerable<string> IExtendedSolventTypeDefinition.SolventStripes
    {
      get { return m_solventStripes; }
    }
    #endregion
    #endregion

    #region Public Methods

    #region AddToExtendedSolventTypeDefinitions
    /// <summary>
    /// Adds to extended solvent type definitions.
    /// </summary>
    private void AddToExtendedSolventTypeDefinitions()
    {
      // Builds a catalog entry from the current field values, so later lookups by this name and
      // CRC find it and copy it instead of adding it again.
      ExtendedSolventTypeDefinition extendedSolventDescription = new ExtendedSolventTypeDefinition();

      extendedSolventDescription.CRC = CRC;
      extendedSolventDescription.IsPure = IsPure;
      extendedSolventDescription.Name = Name;

      foreach (string solventStripe in SolventStripes)
      {
        extendedSolventDescription.SolventStripes.Add(solventStripe);
      }

      ((PumpMethod)Root).ExtendedSolventTypeDefinitions.ExtendedSolventTypeArray.Add(extendedSolventDescription);
    }
    #endregion

    #region CreateSerializerObject
    /// <summary>
    /// Creates the serializer object.
    /// </summary>
    /// <returns>cheated type is <see cref="Pump.ExtendedSolventTypeDefinitionType"/></returns>
    protected override object CreateSerializerObject()
    {
      return new Pump.ExtendedSolventTypeDefinitionType();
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

      MethodExtendedSolventTypeDefinition realSrc = (MethodExtendedSolventTypeDefinition)src;

      // A catalog entry matching both name and CRC takes precedence. Its values are copied in
      // place of the source's, and its stripes replace the source's list.
      ExtendedSolventTypeDefinition extendedSolventDescription = ((PumpMethod)Root).ExtendedSolventTypeDefinitions.FindSolventType(realSrc.Name, realSrc.CRC);

      if (extendedSolventDescription != null)
      {
        CopyFromExtendedSolventTypeDefinition(extendedSolventDescription);
        return;
      }

      // Each flag is computed before its field is overwritten. The events are deferred until all
      // fields and stripes are set, so no handler sees a half-copied definition.
      bool fireEventForName = m_name != realSrc.Name;
      m_name = realSrc.Name;

      bool fireEventForIsPure = m_isPure != realSrc.IsPure;
      m_isPure = realSrc.IsPure;

      bool fireEventForCrc = m_crc != realSrc.CRC;
      m_crc = realSrc.CRC;

      ListHelper.Copy(m_solventStripes, realSrc.SolventStripes);



      // Only named definitions enter the catalog; a null or empty name is copied but not
      // registered.
      if (!string.IsNullOrEmpty(realSrc.Name))
      {
        AddToExtendedSolventTypeDefinitions();
      }



      // Events follow a fixed order: Name, then IsPure, then CRC.
      if (fireEventForName)
      {
        OnPropertyChanged("Name");
      }
      if (fireEventForIsPure)
      {
        OnPropertyChanged("IsPure");
      }
      if (fireEventForCrc)
      {
        OnPropertyChanged("CRC");
      }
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

      Pump.ExtendedSolventTypeDefinitionType methodMemberDescriptionSer
        = (Pump.ExtendedSolventTypeDefinitionType)serObj;

      // Same precedence as when copying from an instance, but the key comes straight from the
      // serialized name and CRC.
      ExtendedSolventTypeDefinition extendedSolventDescription = ((PumpMethod)Root).ExtendedSolventTypeDefinitions.FindSolventType(methodMemberDescriptionSer.Name, methodMemberDescriptionSer.CRC);

      if (extendedSolventDescription != null)
      {
        CopyFromExtendedSolventTypeDefinition(extendedSolventDescription);
        return;
      }

      // Comparisons use the converted values, so the flags match what is actually stored.
      bool fireEventForName = m_name != FromSerString(methodMemberDescriptionSer.Name);
      m_name = FromSerString(methodMemberDescriptionSer.Name);

      bool fireEventForIsPure = m_isPure != FromSerBool(methodMemberDescriptionSer.IsPure);
      m_isPure = FromSerBool(methodMemberDescriptionSer.IsPure);

      bool fireEventForCrc = m_crc != FromSerInt(methodMemberDescriptionSer.CRC);
      m_crc = FromSerInt(methodMemberDescriptionSer.CRC);

      ListHelper.Copy(m_solventStripes, methodMemberDescriptionSer.SolventStripes);



      // The check uses the raw serialized name rather than the converted m_name.
      if (!string.IsNullOrEmpty(methodMemberDescriptionSer.Name))
      {
        AddToExtendedSolventTypeDefinitions();
      }



      if (fireEventForName)
      {
        OnPropertyChanged("Name");
      }
      if (fireEventForIsPure)
      {
        OnPropertyChanged("IsPure");
      }
      if (fireEventForCrc)
      {
        OnPropertyChanged("CRC");
      }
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

      Pump.ExtendedSolventTypeDefinitionType methodMemberDescriptionSer
        = (Pump.ExtendedSolventTypeDefinitionType)serObj;

      // Name passes through ToSerString, while IsPure and CRC are written directly.
      methodMemberDescriptionSer.Name = ToSerString(Name);
      methodMemberDescriptionSer.IsPure = IsPure;
      methodMemberDescriptionSer.CRC = CRC;

      // A fresh list is assigned on every write, so stripes already in the serializer object are
      // not carried over.
      methodMemberDescriptionSer.SolventStripes = new List<string>();

      ListHelper.Copy(methodMemberDescriptionSer.SolventStripes, SolventStripes);
    }
    #endregion

    #region CopyFromExtendedSolventTypeDefinition
    /// <summary>
    /// Copies from extended solvent type definition.
    /// </summary>
    public void CopyFromExtendedSolventTypeDefinition(IExtendedSolventTypeDefinition src)
    {
      // Also reached from the Name setter and both copy paths when a catalog entry is found, so it
      // must set every field itself.
      bool fireEventForName = m_name != src.Name;
      m_name = src.Name;

      bool fireEventForIsPure = m_isPure != src.IsPure;
      m_isPure = src.IsPure;

      bool fireEventForCrc = m_crc != src.CRC;
      m_crc = src.CRC;

      // Object-changed events stay suspended while the list is cleared and refilled, so the
      // intermediate states are not reported one by one.
      SuspendObjectChangedEvents();
      try
      {
        SolventStripes.Clear();
        foreach (string solventStripe in src.SolventStripes)
        {
          SolventStripes.Add(solventStripe);
        }
      }
      finally
      {
        // Resuming in finally keeps the events from staying suspended if enumerating the source
        // stripes throws.
        ResumeObjectChangedEvents();
      }

      // These property events fire after resume, so they are not held back by the suspension.
      if (fireEventForName)
      {
        OnPropertyChanged("Name");
      }
      if (fireEventForIsPure)
      {
        OnPropertyChanged("IsPure");
      }
      if (fireEventForCrc)
      {
        OnPropertyChanged("CRC");
      }
    }
    #endregion

    #endregion
  }
  #endregion
}
