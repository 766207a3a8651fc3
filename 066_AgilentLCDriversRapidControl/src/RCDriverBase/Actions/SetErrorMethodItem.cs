/*
 * Action item that sends a direct-control command in the SetErrorMethod state. It is enabled under
 * the base checks alone: a command service is present and the device is connected.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.Actions
{
    public class SetErrorMethodItem : SetErrorMethodBase
    {
        protected override CommonCommand_SetErrorMethod CreateCommand()
        {
            // The command is bound to the config that is current when Initialize runs.
            return new CommonCommand_SetErrorMethod(ConfigBO.Config) { State = LCSetErrorMethodEnum.SetErrorMethod };
        }

        public override string Name
        {
            get { return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_SetErrorMethodName; }
        }

        public override string Description
        {
            get { return Agilent.LCDrivers.RapidControl.UIControls.UIControlsResources.String_SetErrorMethodDescription; }
        }
    }
}
