// Stand-in for the control panel's context menus of the instrument list and tile views.
using Agilent.OpenLab.UI.Infrastructure;

namespace Agilent.OpenLab.UI.Services
{
    public class ContextMenuService : MenuRegistry, IContextMenuService
    {
        public void RegisterContextMenu(ResourceDescription resource)
        {
            Register(resource);
        }
    }
}
