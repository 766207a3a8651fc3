/*
 * Four read-only strings for lower limit, upper limit, default and driver item resources; unlike
 * the other interfaces here, it extends no other interface.
 */
using System;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public interface ILCPretreatmentEnabledDeviceCapabilitiy
    {
        String LowerLimitResource { get; }

        String UpperLimitResource { get; }

        String DefaultResource { get; }

        String DriverItemsResource { get; }
    }
}
