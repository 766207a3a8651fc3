/*
 * Supplies a MethodUI to the shared show-method-UI item by overriding its factory method.
 */
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
  public class ShowColumnCompMethodUIInternallyItem : Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.ShowMethodUIInternallyItem
  {
    protected override Agilent.LCDrivers.RapidControl.RCDriverBase.MethodUIBase CreateMethodUI()
    {
      // Each call builds a new MethodUI; nothing is cached here.
      return new MethodUI();
    }
  }
}
