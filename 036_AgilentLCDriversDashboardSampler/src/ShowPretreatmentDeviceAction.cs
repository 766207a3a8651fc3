using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    //
    // Summary:
    //     This Class contains the the Properties and Command for calling the Pretreatment
    //     Action UI.
    public class ShowPretreatmentDeviceAction : DashboardDeviceAction
    {
        /// <summary>
        /// This links the menu item to the shared static command on the sink.
        /// </summary>
        public override ICommand Command
        {
            get { return SamplerPlugInCommandSink.ShowPretreatmentCommand; }
        }

        /// <summary>
        /// Supplies the item that opens the pretreatment UI.
        /// </summary>
        protected override ItemBase CreateDeviceAction()
        {
            return new ShowPretreatmentUIItem();
        }
    }
}
