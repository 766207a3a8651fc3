/*
 * Enums naming how driver data is accessed (read or read-write) and at which scope it is kept.
 */
namespace Agilent.DriverBase.BaseObjects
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
}
