/*
 * Supplies the diagnostic container with its two child item types, the lamp intensity test and the
 * holmium test, which the base class uses to build its entries.
 */
namespace Agilent.LCDrivers.RapidControl.Vwd.Actions
{
    public class DiagnosticUIContainerItem : Agilent.LCDrivers.RapidControl.RCDriverBase.Actions.DiagnosticUIContainerItemBase
    {
        protected override System.Collections.Generic.List<System.Type> GetSubTypeList()
        {
            var typeList = new System.Collections.Generic.List<System.Type>();

            typeList.Add(typeof(DiagnosticUIItemIntensityTest));
            typeList.Add(typeof(DiagnosticUIItemHolmiumTest));

            return typeList;
        }
    }
}
