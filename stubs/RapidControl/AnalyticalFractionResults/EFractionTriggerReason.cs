// Stand-in for the RapidControl contract enum Agilent.RapidControl.AnalyticalFractionResults.EFractionTriggerReason (members as the project calls them).
namespace Agilent.RapidControl.AnalyticalFractionResults
{
    public enum EFractionTriggerReason
    {
        FRACTION_COLLECTOR_COLLECTION_END,
        FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_AREA,
        FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_PEAK,
        FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_SLOPE,
        FRACTION_COLLECTOR_PEAKS_SENSITIVITY_REASON_WIDTH,
        FRACTION_COLLECTOR_PEAKS_SLOPE,
        FRACTION_COLLECTOR_PEAKS_TIME_SLICE,
        FRACTION_COLLECTOR_PEAKS,
        FRACTION_COLLECTOR_TIME_TABLE,
        PostTime,
        PreTime,
        Slope,
        Threshold,
        ThresholdThenPeak,
        TimedNoPeak,
        TimedNoPeakPost,
        Tube,
    }
}
