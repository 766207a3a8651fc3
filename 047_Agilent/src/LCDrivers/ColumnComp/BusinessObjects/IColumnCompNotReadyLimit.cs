using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Temperature window outside which the compartment is not ready.
    /// </summary>
    public interface IColumnCompNotReadyLimit : IMethodPart
    {
        bool NotReadyLimitOn { get; set; }
        double NotReadyLimitValue { get; set; }
        bool NotReadyLimitValueSpecified { get; }
        string NotReadyLimitValue_Unit { get; }
        string NotReadyLimitValue_FormatString { get; }
        string NotReadyLimitValue_InputMask { get; }
    }
}
