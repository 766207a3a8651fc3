using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Valve.Resources;

namespace Agilent.LCDrivers.RapidControl.Valve.Actions
{
  /// <summary>
  /// Valve Control UI Item
  /// </summary>
  public class ControlUIItem : ControlUIBaseItem
  {
    /// <summary>
    /// Returns the valve control UI
    /// </summary>
    /// <returns></returns>
    protected override ActionUIBase GetControl()
    {
      // A new dialog is built on each call, so no control state carries over between openings.
      return new ControlUI();
    }
  }
}
