using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// This interface is used for creating the balance command.
    /// </summary>
    public interface ICommandBalance : ICommand
    {
    }
}
