// Stand-in for the control panel's service where modules add commands to the ribbon.
using Agilent.OpenLab.UI.Infrastructure;

namespace Agilent.OpenLab.UI.Services
{
    public interface IRibbonService
    {
        void RegisterRibbon(ResourceDescription resource);
    }
}
