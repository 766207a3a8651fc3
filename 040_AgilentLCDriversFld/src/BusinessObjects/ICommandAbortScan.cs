using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// This interface is used for creating the command for aborting a running scan.
    /// </summary>
    public interface ICommandAbortScan : ICommand
    {
    }
}
