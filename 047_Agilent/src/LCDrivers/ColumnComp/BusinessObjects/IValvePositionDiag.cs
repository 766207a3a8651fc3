using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Column valve position recorded in the diagnosis data.
    /// </summary>
    public interface IValvePositionDiag : IDiagPart
    {
        int Number { get; set; }
        string Description { get; set; }
    }
}
