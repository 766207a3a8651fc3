using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// shared between GenericMethodBO as well as ModuleMethodBO
  /// no public implementation, only for internal use
  /// </summary>
  public interface IMethod : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits
  {
    /// <summary>
    /// Configuration the method was last adapted to; UpdateConfiguration and
    /// UpdateConfigurationAndResolve replace it.
    /// </summary>
    IConfiguration Configuration { get; }

    /// <summary>
    /// Each level re-declares Default, LowerLimit and UpperLimit with "new" so callers get the
    /// typed method root without casting.
    /// </summary>
    new IMethod Default { get; }
    new IMethod LowerLimit { get; }
    new IMethod UpperLimit { get; }

    ITimetable Timetable { get; }
       
    /// <summary>
    /// UpdateConfiguration must not throw exceptions and 
    /// does not modify instance of IProgram and subordinate,
    /// use UpdateConfigurationAndResolve instead
    /// only public because of TemporaryMethodBOAccess
    /// </summary>
    /// <param name="config"></param>
    void UpdateConfiguration(IConfiguration config);
    /// <summary>
    /// only public because of TemporaryMethodBOAccess
    /// UpdateConfigurationAndResolve must not throw exceptions
    /// </summary>
    /// <param name="config"></param>
    /// <param name="inconsistencies"></param>
    /// <returns></returns>
    ResolutionEnum UpdateConfigurationAndResolve(IConfiguration config, IList<BOValidationError> inconsistencies);
    /// <summary>
    /// does not throw exceptions
    /// </summary>
    void SetDefaults();
    void AdaptToApplicationCustomization(); // does not throw exceptions
    ResolutionEnum IsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies); // does not throw exceptions
    void AdaptToConfig(); // does not throw exceptions
    ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies); // does not throw exceptions
    /// <summary>
    /// All these consistency members promise not to throw, so callers report problems through the
    /// inconsistency list and the returned resolution.
    /// </summary>
    IMethod CreateTemporaryClone(); // does not throw exceptions

    /// <summary>
    /// Returns a fresh error list; ValidateFinal then marks exclusions into a list the caller
    /// already holds.
    /// </summary>
    List<BOValidationError> Validate(); // does not throw exceptions
    /// <summary>
    /// mark exclusions
    /// </summary>
    /// <returns></returns>
    void ValidateFinal(List<BOValidationError> validationErrors); // does not throw exceptions
    /// <summary>
    /// serialize this object
    /// </summary>
    /// <returns></returns>
    string Serialize();
    /// <summary>
    /// deserialize xml into this object
    /// with a pure serializer
    /// </summary>
    /// <param name="xml"></param>
    void Deserialize(string xml);
    /// <summary>
    /// deserialize xml into this object with schema validation
    /// </summary>
    /// <param name="xml"></param>
    void TryDeserializeAndSchemaValidate(string xml, out bool isValid);
    
    /// <summary>
    /// module method type as defined in the method XML (compare with module device capability type)
    /// </summary>
    string ModuleType { get; }
  }
}
