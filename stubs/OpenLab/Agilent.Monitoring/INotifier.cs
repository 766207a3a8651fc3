// Stand-in for the monitoring framework's notifier contract.
using System.Collections.Generic;

namespace Agilent.Monitoring
{
    public interface INotifier
    {
        void Execute(string title, string message);

        void Initialize(Dictionary<string, string> settings);
    }
}
