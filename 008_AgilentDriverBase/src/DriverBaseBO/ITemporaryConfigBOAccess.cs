/*
 * Serializes, deserializes and validates a configuration passed in on each call, returns
 * validation errors as a list, and exposes an XML resource manager.
 */
using System.Collections.Generic;
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface ITemporaryConfigBOAccess
  {
    void Deserialize(IConfiguration target, string xml);
    string Serialize(IConfiguration source);
    ResourceManager XmlResourceManager { get; }
    List<BOValidationError> Validate(IConfiguration config);
  }
}
