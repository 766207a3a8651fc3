/*
 * Declares a callback type with no parameters and no result.
 */
namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public delegate void SyncExecutionDelegate();
}
