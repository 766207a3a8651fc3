/*
 * Service that creates a command business object for a given configuration.
 */
using System.Resources;
using Agilent.DriverBase.BaseObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface ICommandBOService : IBOService
    {
        IGenericCommandBO Create(IConfiguration config);
    }
}
