using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// The unit a module shows its signal data in, as its configuration selects it, and the
    /// conversion of the data into that unit.
    /// </summary>
    public interface IModuleUnitHelper
    {
        UnitEnum GetDisplayUnit(UnitEnum dataUnit, ILCConfiguration configBO);
        void ConvertUnitsForDisplay(UnitEnum dataUnit, double[] data, ILCConfiguration configBO);
    }
}
