// Stand-in for the control panel's ribbon.
using Agilent.OpenLab.UI.Infrastructure;

namespace Agilent.OpenLab.UI.Services
{
    public class RibbonService : MenuRegistry, IRibbonService
    {
        public void RegisterRibbon(ResourceDescription resource)
        {
            Register(resource);
        }
    }
}
