using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// This interface is used for creating the command for starting a 3D scan.
    /// </summary>
    public interface ICommandTake3DScan : ICommand
    {
    }
}
