// Stand-in for the monitoring framework's notifier contract with priorities.
namespace Agilent.Monitoring
{
    public interface IPrioritizedNotifier : INotifier
    {
        void Execute(string title, string message, int priority);
    }
}
