// Stand-in for the control panel's service where modules add entries to the context menus of the instrument views.
using Agilent.OpenLab.UI.Infrastructure;

namespace Agilent.OpenLab.UI.Services
{
    public interface IContextMenuService
    {
        void RegisterContextMenu(ResourceDescription resource);
    }
}
