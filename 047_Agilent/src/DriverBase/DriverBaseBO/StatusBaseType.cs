namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// Resembles the root general info describing the status section.
  /// </summary>
  public abstract class StatusBaseType : StatusPart, IStatus
  {
    /// <summary>
    /// Root of the status section; it passes a null root to the base so that Root resolves to this
    /// object.
    /// </summary>
    readonly ConfigBaseType m_Configuration;

    /// <summary>
    /// C'tor
    /// </summary>
    public StatusBaseType(ConfigBaseType configuration)
      : base(null)
    {
      // The configuration is set once and is what every StatusPart returns from GetConfiguration
      // through Root.
      m_Configuration = configuration;
    }

    /// <summary>
    /// C'tor
    /// </summary>
    public StatusBaseType(ConfigBaseType configuration, StatusBaseType defaultData)
      : base(null, defaultData)
    {
      m_Configuration = configuration;
    }

    #region Properties

    #region ---CodeComment---
    ///<summary>
    /// The configuration of which the group is part of.
    ///</summary>
    #endregion
    public ConfigBaseType Configuration
    {
      get
      {
        return m_Configuration;
      }
    }
    #endregion

    #region ---CodeComment---
    ///<summary>
    ///FOR INTERNAL USE ONLY!!! These methods are explicitly declared as interface implementation, and their functionality can be overritten.
    ///</summary>
    ///<returns></returns>
    #endregion
    IConfiguration IStatus.Configuration
    {
      get
      {
        return Configuration;
      }
    }

    [IncludeIntoReport(false), NoLimitCheck(true)]
    new public StatusBaseType Default
    {
      get
      {
        // The cast holds because the only default this constructor can take is a StatusBaseType.
        return (StatusBaseType) base.Default;
      }
    }
    IStatus IStatus.Default
    {
      get
      {
        return this.Default;
      }
    }
  }
}
