using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Diagnosis data of a single column compartment: the state at run start and run stop.
    /// </summary>
    public interface IColumnCompDiag : ILCDiag
    {
        IRunStartStop RunStart { get; }
        bool RunStartSpecified { get; }
        IRunStartStop RunStop { get; }
        bool RunStopSpecified { get; }
    }
}
