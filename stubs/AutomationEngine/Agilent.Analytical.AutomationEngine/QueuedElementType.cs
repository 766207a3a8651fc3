// Stand-in for the kinds of items in the automation engine's queue.
namespace Agilent.Analytical.AutomationEngine
{
    public enum QueuedElementType
    {
        SampleSet,
        Sequence,
        Pause
    }
}
