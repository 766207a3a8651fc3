using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Sampler;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    //
    // Summary:
    //     This Class contains the Method UI Action for displaying the method User Interface
    public class ShowSamplerMethodUi : ShowMethodDeviceAction
    {
        /// <summary>
        /// Supplies the item that opens the sampler method UI.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new ShowSamplerMethodUIInternallyItem();
        }
    }
}
