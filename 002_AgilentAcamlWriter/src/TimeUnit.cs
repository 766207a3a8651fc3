/*
 * COM-visible time unit, numbered from Undefined 0 to Minutes 3. The lowercase aliases s and
 * minute equal Seconds, 2, and Minutes, 3.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("830EC782-70ED-4099-9D0B-9C435B0FE6DC")]
    public enum TimeUnit
    {
        Undefined,
        Milliseconds,
        Seconds,
        Minutes,
        s = Seconds,
        minute = Minutes
    }
}
