/*
 * Reuses the valve configuration UI unchanged, passing a different identifier string to its base.
 */
using Agilent.LCDrivers.RapidControl.Valve;

namespace Agilent.LCDrivers.RapidControl.Valve
{
    public class LowFlowConfigUI : ConfigUI
    {
        public LowFlowConfigUI()
            : base("G1163A")
        {
        }
    }

}
