using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Part of the column tag data the user edits for the tags of a compartment.
    /// </summary>
    public interface IColumnTagsPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        new IColumnTagsPart Default { get; }
        IColumnTags Root { get; }
    }
}
