/*
 * Vial view model that takes the outlet vial from a status object for display.
 */
namespace Agilent.LCDrivers.Dashboard.CE
{
    using Agilent.LCDrivers.CE.BusinessObjects;
    using System.CodeDom.Compiler;

    public class OutletVialViewModel : VialViewModel
    {
        protected override Agilent.LCDrivers.CE.BusinessObjects.IVialInfo GetVialInfo(Agilent.LCDrivers.CE.BusinessObjects.ICEStatus status)
        {
            // Returning null makes the base class show an empty, unloaded vial.
            if (!status.OutletVialSpecified)
            {
                return null;
            }
            return status.OutletVial;
        }
    }
}
