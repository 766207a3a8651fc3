// Stand-in for the automation engine's view of its host program: the services the host hands the engine.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineHost
    {
        IAutomationEnginePersistence PersistenceInterface { get; }

        IAutomationEngineRunControl RunControlInterface { get; }

        IAutomationEngineHostConfiguration HostConfiguration { get; }

        IAutomationEngineSystemServices SystemServices { get; }

        IAutomationEngineBarcodeControl BarcodeControl { get; }

        IAutomationEngineQueueNotification QueueNotification { get; }
    }
}
