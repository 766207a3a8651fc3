using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// One column tag: its state and content.
    /// </summary>
    public interface IColumnTag : IColumnTagsPart
    {
        ColumnTagStateEnum State { get; set; }
        IColumnTagContent Content { get; }
        bool ContentSpecified { get; }
    }
}
