/*
 * Storage service contract for driver data keyed by id, with an access mode and a scope.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    #region Enums

    public enum DriverDataMode
    {
        Read,
        ReadWrite
    }

    public enum DriverDataScope
    {
        Global,
        InstrumentLocal,
        UserLocal
    }

    #endregion

    public interface IDriverStorageService
    {
        /// <summary>
        /// Request hands back a cookie along with the data; Store and Unlock take a cookie together
        /// with the same id, mode and scope.
        /// </summary>
        void Request(string id, DriverDataMode mode, DriverDataScope scope, out int cookie, out string data);
        void Store(string id, string data, int cookie, DriverDataMode mode, DriverDataScope scope);
        void Unlock(string id, int cookie, DriverDataMode mode, DriverDataScope scope);
    }
}
