using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Provides the logic to display the method UI
    /// </summary>
    public class ShowCEMethodUIInternallyItem : ShowMethodUIInternallyItem
    {
        /// <summary>
        /// Create a main UI control.
        /// </summary>
        /// <returns></returns>
        protected override MethodUIBase CreateMethodUI()
        {
            // Each call returns a new MethodUI instance; the base class receives it as a
            // MethodUIBase.
            return new MethodUI();
        }
    }
}
