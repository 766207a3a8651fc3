/*
 * Forms the base of every node in a pretreatment object tree. A node is either a current node,
 * holding references to its lower-limit, upper-limit, default and full-default counterparts, or an
 * infrastructure node of one of those kinds with no counterparts. AdaptToConfig and
 * IsConsistentWithConfig walk nested PretreatmentPart objects depth first, the latter collecting
 * validation errors and keeping the highest ResolutionEnum found. The nested
 * PretreatmentConfigurationBase builds the limit and default trees from XML resources, derives the
 * default tree from the full default, and links a current tree to all four. It rebuilds them, in
 * the same order, when the configuration is updated.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
  public abstract class PretreatmentPart
    : ConfigDependentBusinessObject,
        IPretreatmentPart, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
  {
    /// <summary>
    /// Current marks the editable instance; every other value marks an infrastructure instance
    /// describing limits or defaults.
    /// </summary>
    public enum DataType
    {
      Current,
      LowerLimit,
      UpperLimit,
      Default,
      FullDefault
    }

    #region Members
    private readonly PretreatmentBaseType m_root;
    private readonly DataType m_typeOfData;
    private readonly PretreatmentPart m_lower;
    private readonly PretreatmentPart m_upper;
    private readonly PretreatmentPart m_fullDefault;
    private readonly PretreatmentPart m_default;
    #endregion

    #region Construction/initialization

    // Don't use this constructor in derived classes.  It is designed
    // so that once an object is created only its configuration data
    // can change.
    protected PretreatmentPart (PretreatmentBaseType root, DataType type)
    {
      // The infrastructure constructor rejects Current, so a Current node can only come from the
      // other constructor, which supplies its counterparts.
      if (type == DataType.Current)
      {
        throw new ArgumentException("Invalid infrastructure data type", "type");
      }
      m_root = root;
      m_typeOfData = type;
      m_lower = null;
      m_upper = null;
      m_fullDefault = null;
      m_default = null;
    }

    // For derived classes
    protected PretreatmentPart (PretreatmentBaseType root,
      PretreatmentPart lower, PretreatmentPart upper,
      PretreatmentPart fullDefault, PretreatmentPart defaultData)
    {
      // A null root means this node is itself the root; see Root.
      m_root = root;
      m_typeOfData = DataType.Current;
      m_lower = lower;
      m_upper = upper;
      m_fullDefault = fullDefault;
      m_default = defaultData;
    }

    #endregion

    /// <summary>
    /// Customization: called when object is created and when the configuration changes  
    /// </summary>
    protected void AdaptToConfig ()
    {
      // Pre-order: this node adapts before its nested parts, and nested objects that are not
      // PretreatmentPart are skipped.
      OnAdaptToConfig();
      foreach (BusinessObject bo in NestedObjects)
      {
        if (bo is PretreatmentPart)
        {
          ((PretreatmentPart)bo).AdaptToConfig();
        }
      }
    }

    /// <summary>
    /// Virtual method implementation for customization  
    /// </summary>
    protected virtual void OnAdaptToConfig ()
    { }

    /// <summary>
    /// Hook for derived classes to leave a nested part out of the recursive consistency check; the
    /// default includes every part.
    /// </summary>
    protected virtual bool IgnoreDuringConfigConsistencyCheck (PretreatmentPart nestedObject)
    {
      return false;
    }

    protected ResolutionEnum IsConsistentWithConfig (IList<BOValidationError> inconsistencies)
    {
      // Only current nodes are checked; infrastructure nodes throw.
      if (ContainsInfrastructureData)
      {
        throw new Exception("IsConsistentWithConfig can not be called on infrastructure instances!");
      }

      ResolutionEnum result = OnIsConsistentWithConfig(inconsistencies);

      foreach (BusinessObject bo in NestedObjects)
      {
        if (bo is PretreatmentPart && !IgnoreDuringConfigConsistencyCheck((PretreatmentPart)bo))
        {
          ResolutionEnum nestedResult = ((PretreatmentPart)bo).IsConsistentWithConfig(inconsistencies);
          // Relies on enum ordering: the larger value wins. If this node returns Ok and a nested
          // part returns a higher value, the higher value is returned.
          if (nestedResult > result)
          {
            result = nestedResult;
          }
        }
      }

      return result;
    }

    protected virtual ResolutionEnum OnIsConsistentWithConfig (IList<BOValidationError> inconsistencies)
    {
      return ResolutionEnum.Ok;
    }

    protected BOValidationError CreateMissingValueError (string propertyName,
      string localizedObjectName)
    {
      // Builds an error whose message is the resource text formatted with the object name, tied to
      // this part and its root.
      return new BOValidationError(propertyName, null, null,
        String.Format(PretreatmentBaseResources.PretreatmentVerificationError_ParameterNotSet,
        localizedObjectName), this, this.Root);
    }

    protected BOValidationError CreateUnnecessaryValueError (string propertyName,
      string localizedObjectName)
    {
      return new BOValidationError(propertyName, null, null,
        String.Format(PretreatmentBaseResources.PretreatmentVerificationError_UnsupportedParamSet,
        localizedObjectName), this, this.Root);
    }

    protected void CheckIfMissing (string propertyName,
      string localizedObjectName,
      bool required, bool available,
      IList<BOValidationError> inconsistencies ,
      ref ResolutionEnum result,ResolutionEnum error)
    {
      // Adds an error only when the value is required but not available, and raises result to
      // error without ever lowering it.
      if (required && !available)      
      {
        inconsistencies.Add(CreateMissingValueError(propertyName, localizedObjectName));
        if (result < error)
        {
          result = error;
        }
      }
    }

    protected void CheckIfUnnecessary(string propertyName,
      string localizedObjectName,
      bool required, bool available,
      IList<BOValidationError> inconsistencies ,
      ref ResolutionEnum result,ResolutionEnum error)
    {
      // The mirror case: adds an error when a value is available although not required, with the
      // same never-lowering rule for result.
      if (!required)
      {
        if (available)
        {
          inconsistencies.Add(CreateUnnecessaryValueError(propertyName, localizedObjectName));
          if (result < error)
          {
            result = error;
          }
        }
      }
    }

    #region Exception handling  
    protected override IConfiguration GetConfiguration ()
    {
      // Every node reads configuration from its root; on the root itself, Root is this.
      return Root.Configuration;
    }

    #endregion

    #region Public properties
    #region Typing data  
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    protected bool ContainsInfrastructureData
    {
      // True for every kind except Current.
      get { return m_typeOfData != DataType.Current; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public PretreatmentBaseType Root
    {
      // Without a stored root, the node treats itself as the root; a non-root node of another type
      // would throw InvalidCastException here.
      get { return m_root ?? (PretreatmentBaseType)this; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    protected DataType TypeOfData
    {
      get { return m_typeOfData; }
    }
    #endregion

    #region Limits  
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public PretreatmentPart LowerLimit
    {
      // Null on infrastructure nodes, because their constructor stores no counterparts; the same
      // holds for the three accessors below.
      get { return m_lower; }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public PretreatmentPart UpperLimit
    {
      get { return m_upper; }
    }
    #endregion

    #region Defaults  
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public PretreatmentPart FullDefault
    {
      get { return m_fullDefault; }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public PretreatmentPart Default
    {
      get { return m_default; }
    }
    #endregion
    #endregion

    #region IPretreatmentPart implementation

    IPretreatment IPretreatmentPart.Root
    {
      get { return Root; }
    }

    IPretreatmentPart IPretreatmentPart.Default
    {
      get { return Default; }
    }

    IPretreatmentPart IPretreatmentPart.LowerLimit
    {
      get { return LowerLimit; }
    }

    IPretreatmentPart IPretreatmentPart.UpperLimit
    {
      get { return UpperLimit; }
    }

    IBusinessObject IBusinessObjectWithDefault.Default
    {
      get { return this.Default; }
    }

    IBusinessObject IBusinessObjectWithFullDefault.FullDefault
    {
      get { return this.FullDefault; }
    }

    IBusinessObject IBusinessObjectWithLimits.LowerLimit
    {
      get { return this.LowerLimit; }
    }

    IBusinessObject IBusinessObjectWithLimits.UpperLimit
    {
      get { return this.UpperLimit; }
    }
    #endregion

    /// <summary>
    /// Owns one configuration copy and five pretreatment trees: lower limit, upper limit, full
    /// default, default and current. The first four are infrastructure trees that the current tree
    /// and temporary clones reference.
    /// </summary>
    protected abstract class PretreatmentConfigurationBase : IPretreatmentConfigurationInitialization
    {
      private readonly ConfigBaseType m_configuration;
      private readonly ITemporaryPretreatmentBOAccess m_boAccess;
      private PretreatmentBaseType m_pretreatmentLower;
      private PretreatmentBaseType m_pretreatmentUpper;
      private PretreatmentBaseType m_pretreatmentFullDefault;
      private PretreatmentBaseType m_pretreatmentDefault;
      private PretreatmentBaseType m_pretreatmentCurrent;

      /// <summary>
      /// Factory for an infrastructure tree of the given kind.
      /// </summary>
      protected abstract PretreatmentBaseType CreatePretreatment(DataType type);

      /// <summary>
      /// Factory for a current tree linked to the four infrastructure trees.
      /// </summary>
      protected abstract PretreatmentBaseType CreatePretreatment(
        PretreatmentBaseType lower,
        PretreatmentBaseType upper,
        PretreatmentBaseType fullDefault,
        PretreatmentBaseType defaultData);

      #region Construction/Initialization

      protected PretreatmentConfigurationBase (
        ITemporaryPretreatmentBOAccess boAccess,
        ConfigBaseType configuration)
      {
        m_boAccess = boAccess;
        // A deep clone is kept, so later updates change this private copy rather than the caller's
        // object.
        m_configuration = configuration.CreateDeepCloneWithoutDefault();
      }

      protected virtual void OnUpdateDefaultFromFullDefault (PretreatmentBaseType defaultPretreatment,
        PretreatmentBaseType fullDefault)
      {
        // Works on the fields: the default tree takes everything from the full default, then drops
        // all instructions, so it keeps settings but lists no instructions.
        m_pretreatmentDefault.CopyFrom(m_pretreatmentFullDefault);
        m_pretreatmentDefault.PretreatmentInstruction.Clear();
        m_pretreatmentDefault.SetupUnits();
      }

      #endregion

      #region Operations
      protected virtual void OnUpdateConfig ()
      {
        // The device capability must implement the pretreatment-enabled interface; otherwise
        // ArgumentException is thrown before any tree is touched.
        ILCPretreatmentEnabledDeviceCapabilitiy configNoReady = m_configuration.DeviceCapability as ILCPretreatmentEnabledDeviceCapabilitiy;

        if (configNoReady == null)
        {
          throw new ArgumentException("Invalid DeviceCapability");
        }

        //deserialize pretreatment lower limit
        m_pretreatmentLower.NotifyConfigChange();
        // Order matters: the limits and full default are reloaded first, the default is then
        // derived from the freshly loaded full default, and the current tree is reset last.
        UpdateInfrastructure(m_pretreatmentLower, configNoReady.LowerLimitResource);

        //deserialize pretreatment upper limit
        m_pretreatmentUpper.NotifyConfigChange();
        UpdateInfrastructure(m_pretreatmentUpper, configNoReady.UpperLimitResource);

        //deserialize pretreatment full default
        m_pretreatmentFullDefault.NotifyConfigChange();
        UpdateInfrastructure(m_pretreatmentFullDefault, configNoReady.DefaultResource);

        //update default from pretreatment full default
        m_pretreatmentDefault.NotifyConfigChange();
        OnUpdateDefaultFromFullDefault(m_pretreatmentDefault, m_pretreatmentFullDefault);

        //update pretreatment current
        m_pretreatmentCurrent.NotifyConfigChange();
        // On update, units are set up before defaults are applied, while OnInitialize applies
        // defaults first.
        m_pretreatmentCurrent.SetupUnits();
        m_pretreatmentCurrent.SetDefaults();
      }

      protected virtual void OnInitialize ()
      {
        ILCPretreatmentEnabledDeviceCapabilitiy configNoReady = m_configuration.DeviceCapability as ILCPretreatmentEnabledDeviceCapabilitiy;

        if (configNoReady == null)
        {
          throw new ArgumentException("Invalid DeviceCapability");
        }

        //deserialize pretreatment lower limit
        m_pretreatmentLower = CreatePretreatment(DataType.LowerLimit);
        // Each tree is assigned to its field before it is used, because
        // OnUpdateDefaultFromFullDefault reads the fields rather than its arguments.
        UpdateInfrastructure(m_pretreatmentLower, configNoReady.LowerLimitResource);

        //deserialize pretreatment upper limit
        m_pretreatmentUpper = CreatePretreatment(DataType.UpperLimit);
        UpdateInfrastructure(m_pretreatmentUpper, configNoReady.UpperLimitResource);

        //deserialize pretreatment full default
        m_pretreatmentFullDefault = CreatePretreatment(DataType.FullDefault);
        UpdateInfrastructure(m_pretreatmentFullDefault, configNoReady.DefaultResource);

        //update default from pretreatment full default
        m_pretreatmentDefault = CreatePretreatment(DataType.Default);
        // The default tree is not loaded from a resource; it is derived from the full default.
        OnUpdateDefaultFromFullDefault(m_pretreatmentDefault, m_pretreatmentFullDefault);

        //create pretreatment current
        m_pretreatmentCurrent = CreatePretreatment(m_pretreatmentLower, m_pretreatmentUpper,
          m_pretreatmentFullDefault, m_pretreatmentDefault);
        m_pretreatmentCurrent.SetDefaults();
        m_pretreatmentCurrent.SetupUnits();
      }

      #endregion

      #region Public properties
      protected PretreatmentBaseType Pretreatment
      {
        get { return m_pretreatmentCurrent; }
      }

      public ITemporaryPretreatmentBOAccess TemporaryPretreatmentBOAccess
      {
        get { return m_boAccess; }
      }
      #endregion

      #region Private methods
      private void UpdateInfrastructure (PretreatmentBaseType infrastructure, string infrastructureXmlResource)
      {
        // The resource name is resolved to an XML string, which is deserialized into the tree; the
        // tree is then adapted to the configuration, and its units are set up.
        string doc = m_boAccess.XmlResourceManager.GetString(infrastructureXmlResource);
        m_boAccess.Deserialize(infrastructure, doc);
        infrastructure.AdaptToConfig();
        infrastructure.SetupUnits();
      }

      #endregion

      // explicit interface implementation for IPretreatmentConfigurationInitialization

      protected ConfigBaseType Configuration
      {
        get { return m_configuration; }
      }

      IPretreatment IPretreatmentConfiguration.Pretreatment
      {
        get { return Pretreatment; }
      }

      ITemporaryPretreatmentBOAccess IPretreatmentConfiguration.PretreatmentBOAccess
      {
        get { return m_boAccess; }
      }

      IConfiguration IPretreatmentConfiguration.Configuration
      {
        get { return Configuration; }
      }

      void IPretreatmentConfiguration.UpdateConfiguration (IConfiguration config)
      {
        // Device capability is copied first, then the rest of the configuration; the trees are
        // then rebuilt through OnUpdateConfig.
        m_configuration.DeviceCapability.CopyFrom(config.DeviceCapability);
        m_configuration.CopyFrom(config);
        OnUpdateConfig();
      }

      string IPretreatmentConfiguration.SerializeConfiguration ()
      {
        return m_configuration.Serialize();
      }

      IPretreatment IPretreatmentConfiguration.CreateTemporaryPretreatmentClone ()
      {
        // The clone shares the same infrastructure trees but gets its own copy of the current
        // values, so edits to it leave Pretreatment unchanged.
        PretreatmentBaseType pretreatmentTemporary = CreatePretreatment(m_pretreatmentLower,
          m_pretreatmentUpper, m_pretreatmentFullDefault, m_pretreatmentDefault);
        pretreatmentTemporary.CopyFrom(Pretreatment);
        pretreatmentTemporary.SetupUnits();
        return pretreatmentTemporary;
      }

      void IPretreatmentConfigurationInitialization.Initialize ()
      {
        // Must run before any member that uses the trees; until then Pretreatment and the four
        // infrastructure fields are null.
        OnInitialize();
      }

    }
  }
}
