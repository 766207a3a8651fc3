namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// EPeakStatus as its callers use it.
    /// </summary>
    public enum EPeakStatus
    {
        AllInPeak,
        BeginOfPeak,
        EndOfPeak,
        ForcedBaseline,
        InflectionPointDownslope,
        InflectionPointUpslope,
        Periodic,
        TopOfPeak,
        Unknown,
        Valley,
    }
}
