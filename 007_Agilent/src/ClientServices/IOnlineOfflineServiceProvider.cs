namespace Agilent.ClientServices
{
    /// <summary>
    /// Interface for online and offline service container
    /// </summary>
    /// <typeparam name="T">interface type of the service</typeparam>
    public interface IOnlineOfflineServiceProvider<T>
    {
        /// <summary>
        /// Used while the server is reachable; OfflineService is the fallback when it is not.
        /// </summary>
        T OnlineService { get; }

        T OfflineService { get; }
    }
}
