/*
 * Exposes two clocks side by side: an application time and the system time.
 */
namespace Agilent.ClientServices
{
    using System;

    public interface ITimeService
    {
        DateTime ApplicationTime { get; }
        DateTime SystemTime { get; }
    }
}
