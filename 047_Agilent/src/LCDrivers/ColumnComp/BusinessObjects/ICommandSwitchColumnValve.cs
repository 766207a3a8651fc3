using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Command that switches the column valve to a position.
    /// </summary>
    public interface ICommandSwitchColumnValve : ICommand
    {
        int Position { get; set; }
    }
}
