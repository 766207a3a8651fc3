/*
 * Service creating a diagnostic business object from a configuration business object.
 */
using System.Resources;
using Agilent.DriverBase.BaseObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IDiagBOService : IBOService
    {
        IGenericDiagBO Create(IGenericConfigBO configBO);
    }
}
