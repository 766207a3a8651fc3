using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.Rid;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    /// <summary>
    /// Class definition for a tool to show the method UI internally
    /// </summary>
    public class ShowRidMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        /// <summary>
        /// Function to CreateMethodUI()
        /// </summary>
        /// <returns>New MethodUI object</returns>
        protected override RCDriverBase.MethodUIBase CreateMethodUI()
        {
            // Supplies the RID-specific method editor to the base tool that shows the method UI.
            return new MethodUI();
        }

    }
}
