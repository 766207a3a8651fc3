/*
 * Applies CommonTimetableInstructions to SamplerMethod unchanged; the class declares no members of
 * its own.
 */
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.FWInstructionBuilder;


namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    public class TimeTableInstructions : CommonTimetableInstructions<SamplerMethod>
    {
    }
}
