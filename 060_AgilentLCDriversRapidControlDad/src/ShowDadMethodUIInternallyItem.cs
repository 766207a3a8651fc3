/*
 * Supplies the Dad namespace's MethodUI to ShowMethodUIInternallyItem by overriding
 * CreateMethodUI.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Dad
{
    public class ShowDadMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        protected override MethodUIBase CreateMethodUI()
        {
            // Each call builds a fresh MethodUI; nothing is cached here.
            return new MethodUI();
        }
    }
}
