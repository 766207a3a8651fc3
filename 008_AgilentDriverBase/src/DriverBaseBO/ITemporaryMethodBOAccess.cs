/*
 * Method operations with the target passed in on each call: XML round trips, schema-checked
 * loading that reports validity through an out flag, and consistency checks. IsMethodConsistent
 * returns the errors, while MakeMethodConsistent changes the method itself.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface ITemporaryMethodBOAccess
  {
    void Deserialize(IMethod target, string xml);
    string Serialize(IMethod source);
    void TryDeserializeAndSchemaValidate(IMethod target, string xml, out bool isValid);
    void MakeMethodConsistent(IMethod method);
    List<BOValidationError> IsMethodConsistent(IMethod method);
    System.Resources.ResourceManager XmlResourceManager { get; }
    /// <summary>
    /// from configuration --> required for custom specific business logic
    /// </summary>
    ResourceMapper ResourceMapper { get; }
  }
}
