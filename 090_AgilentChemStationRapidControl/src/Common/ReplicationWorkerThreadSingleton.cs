namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// A thread safe singelton to get access to the one and only instance of the WorkerThread that is used by the ReplicationManager.
    /// </summary>
    public sealed class ReplicationWorkerThreadSingleton
    {
        /// <summary>
        /// The static readonly initializer runs once per AppDomain under the CLR's
        /// type-initialization lock, which gives thread-safe lazy creation without an explicit
        /// lock.
        /// </summary>
        private static readonly WorkerThread instance = new WorkerThread("Static.ReplicationWorker");

        /// <summary>
        /// Private constructor to prevent instantiation.
        /// </summary>
        private ReplicationWorkerThreadSingleton()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static WorkerThread Instance
        {
            // Every caller always gets the same WorkerThread, so work queued here is serialized on
            // one thread.
            get
            {
                return instance;
            }
        }
    }
}
