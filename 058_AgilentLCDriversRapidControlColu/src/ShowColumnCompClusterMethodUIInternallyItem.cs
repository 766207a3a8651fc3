/*
 * Supplies a new MethodUI of this cluster driver each time the base method-UI item asks for one.
 */
namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public class ShowColumnCompClusterMethodUIInternallyItem : RapidControl.RCDriverBase.UIControls.ShowMethodUIInternallyItem
    {
        protected override RapidControl.RCDriverBase.MethodUIBase CreateMethodUI()
        {
            return new MethodUI();
        }

    }
}
