/*
 * Action item that sends a direct-control command in the ClearErrorMethod state. Beyond the base
 * checks, it is enabled only while the status reports an error method as defined.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    public class ClearErrorMethodItem : SetErrorMethodBase
    {
        protected override CommonCommand_SetErrorMethod CreateCommand()
        {
            return new CommonCommand_SetErrorMethod(ConfigBO.Config) { State = LCSetErrorMethodEnum.ClearErrorMethod };
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;
            // The base class re-evaluates enablement whenever ErrorMethodDefined changes, so this
            // check follows the device live.
            if (!StatusBO.Status.ErrorMethodDefined)
                return false;
            return true;
        }

        public override string Name
        {
            get { return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_ClearErrorMethodName; }
        }

        public override string Description
        {
            get { return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_ClearErrorMethodDescription; }
        }
    }
}
