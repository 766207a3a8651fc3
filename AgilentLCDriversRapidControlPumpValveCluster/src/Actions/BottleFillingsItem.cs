/*
 * Menu entry for the bottle fillings dialog. Its caption, description and name come from the
 * driver resources, and each call to GetControl builds a fresh BottleFillingsUI for the base item
 * to show.
 */
using Agilent.LCDrivers.RapidControl.PumpValveCluster.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.PumpValveCluster.Actions
{
    /// <summary>
    /// Menu entry that opens the solvent bottle fillings of the cluster's pump.
    /// </summary>
    public class BottleFillingsItem : ControlUIBaseItem
    {
        /// <summary>
        /// Returns a new dialog on every call, so no edits or bindings carry over from one opening
        /// to the next.
        /// </summary>
        protected override ActionUIBase GetControl()
        {
            return new BottleFillingsUI();
        }

        public override string Caption
        {
            get { return DriverResources.String_Item_BottleFillingsCaption; }
        }

        public override string Description
        {
            get { return DriverResources.String_Item_BottleFillingsDescription; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_BottleFillingsName; }
        }
    }
}
