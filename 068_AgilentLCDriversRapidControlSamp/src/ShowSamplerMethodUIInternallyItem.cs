/*
 * Hooks the sampler into the shared show-method-UI-internally item by making its factory method
 * return the sampler MethodUI.
 */
namespace Agilent.LCDrivers.RapidControl.Sampler
{
    using Agilent.LCDrivers.RapidControl.RCDriverBase;
    using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

    public class ShowSamplerMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        protected override MethodUIBase CreateMethodUI()
        {
            return new MethodUI();
        }
    }
}
