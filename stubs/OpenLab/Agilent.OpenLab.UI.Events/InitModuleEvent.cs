// Stand-in for the control panel's event that a module is being initialized; the payload is the module's display name.
using Agilent.OpenLab.UI.Infrastructure;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Agilent.OpenLab.UI.Events
{
    public class InitModuleEvent : CompositePresentationEvent<string>
    {
        public static void PublishEvent(string moduleName)
        {
            ServiceFactory.Events.GetEvent<InitModuleEvent>().Publish(moduleName);
        }
    }
}
