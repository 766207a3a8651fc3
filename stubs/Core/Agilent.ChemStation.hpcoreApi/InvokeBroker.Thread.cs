// Stand-in for the core's invoker (continued): the managed thread it runs calls on.
using System.Threading;

namespace Agilent.ChemStation.hpcoreApi
{
    public partial class InvokeBroker
    {
        private readonly int threadId = Thread.CurrentThread.ManagedThreadId;

        public int ThreadId
        {
            get { return threadId; }
        }
    }
}
