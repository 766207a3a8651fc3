/*
 * Supplies the left valve's tag info to the shared valve tag view model: the left valve's ValveTag
 * when the status specifies a left valve, else null; a status that is not FlexCubeStatus fails the
 * cast.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    class LeftValveTagViewModel : LCValveTagViewModel,
                                  IValveTagViewModel
    {
        protected override ILCValveTagInfo GetValveTagInfo(IStatus status)
        {
            return ((FlexCubeStatus)status).ValveLeftSpecified ?
                    ((IFlexCubeStatus)status).ValveLeft.ValveTag : null;
        }
    }
}
