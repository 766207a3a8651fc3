using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler.Actions;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    //
    // Summary:
    //     This Class contains the Control UI Action for displaying the control User Interface
    public class ShowSamplerControlUi : ShowControlUIDeviceAction
    {
        /// <summary>
        /// Supplies the item that opens the sampler control UI.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new ControlUIItem();
        }
    }
}
