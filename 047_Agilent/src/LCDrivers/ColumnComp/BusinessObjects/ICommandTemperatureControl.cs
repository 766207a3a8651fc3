using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Command that switches the temperature control on or off.
    /// </summary>
    public interface ICommandTemperatureControl : ICommand
    {
        bool SwitchOn { get; set; }
    }
}
