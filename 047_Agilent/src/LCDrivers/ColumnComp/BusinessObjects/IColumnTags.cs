using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// The left and right column tags of a compartment.
    /// </summary>
    public interface IColumnTags : IColumnTagsPart
    {
        IColumnCompConfiguration Configuration { get; }
        new IColumnTags Default { get; }
        IColumnTag LeftTag { get; }
        bool LeftTagSpecified { get; }
        IColumnTag RightTag { get; }
        bool RightTagSpecified { get; }
        void UpdateConfiguration(IColumnCompConfiguration config);
    }
}
