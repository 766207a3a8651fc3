// Stand-in for the automation engine's queue editor as its host embeds it.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineQueueUserInterface : IAutomationEngineUserInterface
    {
        /// <summary>Whether the items that left the queue are listed too.</summary>
        bool DisplayHistoryQueue { get; set; }
    }
}
