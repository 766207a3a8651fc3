/*
 * Menu item that opens a DiagnosticUIHolmiumTest panel. It is enabled only while the DAD is in
 * ramp-down, the UV lamp is on and the VIS lamp is not reported off. Enablement is re-evaluated
 * whenever one of those status properties changes.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
    public class DiagnosticUIItemHolmiumTest : DiagnosticUIItemHolmiumTestBase
    {
        protected override  RCDriverBase.UIControls.Base.ActionUIBase GetControl()
        {
            return new DiagnosticUIHolmiumTest();
        }

        protected override bool IsEnabled()
        {
            if (!base.IsEnabled())
                return false;

            if (((DadStatus)StatusBO.Status).RunState != LCBaseBO.DeviceRunStates.RampDown)
                return false;
            if (((DadStatus)StatusBO.Status).UVLampState != DadUVLampStateEnum.On)
                return false;
            // An unspecified VIS lamp state does not block the test; only a VIS lamp explicitly
            // reported off does.
            if (((DadStatus)StatusBO.Status).VISLampOnSpecified && (!((DadStatus)StatusBO.Status).VISLampOn))
                return false;

            return true;
        }

        protected override void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.Status_PropertyChanged(sender, e);
            // Changes to any other property get only the base handling, with no new enablement
            // check.
            if ((e.PropertyName == "UVLampState") ||
                (e.PropertyName == "RunState") || 
                (e.PropertyName == "VISLampOn"))
            {
                UpdateEnabledState();
            }
        }
    }
}
