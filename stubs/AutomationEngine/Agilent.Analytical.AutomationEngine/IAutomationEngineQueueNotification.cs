// Stand-in for what the automation engine tells its host about queued sequences.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineQueueNotification
    {
        void InvalidateSequenceById(string id, string reservationInfo);

        bool RequestPlatformSequenceEdit(string id, string platformSequenceInfo);
    }
}
