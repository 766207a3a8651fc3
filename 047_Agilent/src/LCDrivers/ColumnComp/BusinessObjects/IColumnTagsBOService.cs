using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Service that creates the column tag business object of a compartment.
    /// </summary>
    public interface IColumnTagsBOService : IBOService
    {
        System.Resources.ResourceManager ResourceManager { get; }
        ColumnTagsBO Create(IColumnCompConfiguration config);
    }
}
