using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// This interface is used for creating the command for balancing the detector.
    /// </summary>
    public interface ICommandBalance : ICommand
    {
    }
}
