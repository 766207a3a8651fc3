/*
 * A reportable configuration business object that exposes its LC configuration read-only.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
    public interface IGenericLCConfigBO : IGenericConfigBO, IGenericReportableBO
    {
        ILCConfiguration Config
        {
            get;
        }
    }
}
