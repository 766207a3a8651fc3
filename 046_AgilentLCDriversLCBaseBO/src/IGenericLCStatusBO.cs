/*
 * A status business object that exposes its LC status read-only.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public interface IGenericLCStatusBO : IGenericStatusBO 
    {
        ILCStatus Status
        { 
            get;
        }
    }
}
