/*
 * Plugs this driver's MethodUI into ShowMethodUIInternallyItem: the CreateMethodUI override
 * returns a new MethodUI on each call.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    public class ShowFldMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        #region Overridden Methods

        protected override MethodUIBase CreateMethodUI()
        {
            return new MethodUI();
        }

        #endregion
    }
}
