/*
 * Builds a generic method business object from a configuration and supplies a schema resolution
 * engine and a resource manager.
 */
using System.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IMethodBOService : IBOService
  {
    IGenericMethodBO Create(IConfiguration config); // throws schema validation exceptions
    ISchemaResolutionEngine CreateSchemaResolutionEngine();
    ResourceManager ResourceManager { get; }
  }
}
