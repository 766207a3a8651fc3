/*
 * Outcome of a consistency check: no inconsistency, resolution pending, resolution complete, or
 * resolved without data loss.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public enum ResolutionEnum
    {
        NoInconsistency,
        ResolutionPending,
        ResolutionComplete,
        ResolvedWithoutDataLoss
    }
}
