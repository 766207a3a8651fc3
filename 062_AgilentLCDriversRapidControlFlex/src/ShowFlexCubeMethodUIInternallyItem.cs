/*
 * Provides the FlexCube MethodUI through the CreateMethodUI factory override of
 * ShowMethodUIInternallyItem.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
  public class ShowFlexCubeMethodUIInternallyItem : ShowMethodUIInternallyItem
  {
    protected override MethodUIBase CreateMethodUI()
    {
      return new MethodUI();
    }
  }
}
