namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// the setter of Configuration does not make method automatically consistent,
  /// the setter of Method is part of SetConfigurationMethodIsConsistent
  /// </summary>
  public interface IMethodConfiguration
  {
    /// <summary>
    /// Method is read-only here; it is set together with the configuration so both stay consistent.
    /// </summary>
    IMethod Method { get; }
    IConfiguration Configuration { get; }

    // ignores validation errors (then invalid method might be the result!)
    void UpdateConfiguration(IConfiguration config); // does not throw exceptions

    /// <summary>
    /// Gives a clone for trial changes, so the held method stays untouched when a change is
    /// dropped.
    /// </summary>
    IMethod CreateTemporaryMethodClone(); // does not throw exceptions

    /// <summary>
    /// serialize this object as part of the ModuleMethodBoAccess structure (chapter/tag)
    /// </summary>
    /// <returns></returns>
    string SerializeConfiguration();

    /// <summary>
    /// database-object-based implementation --> allows for user types
    /// </summary>
    ITemporaryMethodBOAccess MethodBOAccess { get; }
  }
  
  /// <summary>
  /// implemented by instances that come from the factory, 
  /// with templates created from factory instances
  /// prohibits reassigning a Configuration, allows for to Deserialize call
  /// </summary>
  internal interface IMethodConfigurationInitialization : IMethodConfiguration
  {
    /// <summary>
    /// Internal only: factory instances run this once before Deserialize, and afterwards the
    /// configuration cannot be reassigned.
    /// </summary>
    void Initialize();
  }
}
