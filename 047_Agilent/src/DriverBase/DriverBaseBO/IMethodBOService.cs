/*
 * Service creating a method business object for a configuration and a schema resolution engine,
 * and exposing its resource manager.
 */
using System.Resources;
using Agilent.DriverBase.BaseObjects;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IMethodBOService : IBOService 
    {
        IGenericMethodBO Create(IConfiguration config);
        ISchemaResolutionEngine CreateSchemaResolutionEngine();

        System.Resources.ResourceManager ResourceManager { get;}

    }
}
