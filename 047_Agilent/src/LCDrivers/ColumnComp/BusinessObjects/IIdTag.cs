using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Column identification tag read from the compartment.
    /// </summary>
    public interface IIdTag : IStatusPart
    {
        ColumnCompIdTagStateEnum State { get; set; }
        IIdTagContent Content { get; }
        bool ContentSpecified { get; }
    }
}
