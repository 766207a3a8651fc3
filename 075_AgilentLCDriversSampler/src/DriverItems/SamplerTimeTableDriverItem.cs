/*
 * Binds the generic LC timetable driver item to sampler config and method.
 */
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.DriverItems
{
    public sealed class SamplerTimeTableDriverItem : LCTimeTableDriverItem<SamplerConfig, SamplerMethod>
    {}
}
