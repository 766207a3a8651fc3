/*
 * Device settings part for an extended purge: an on/off switch, a duration, a flow, and a solvent
 * composition split over channels A to D. CompositionA has only a getter, while B, C and D are
 * settable, and only C and D have read-only Specified companions, so only those two are optional
 * in this contract. All four percentages take their limits from ExtendedPurgeCompositionLimits.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IExtendedPurge : 
        IDeviceSettingsPart,
        IBusinessObjectWithUnits
    {
        [ViewLayout("1,0", 2, 0)]
        [ViewProperty("OFF", "ON")]
        bool PurgeOn
        {
            get;
            set;
        }

        /// <summary>
        /// Duration and Flow take literal limit values in their ViewLimits attributes, so changing
        /// the allowed range means editing these attributes directly.
        /// </summary>
        [ViewLayout("2,1", 10, 1)]
        [ViewProperty, ViewLimits("EXTENDEDPURGE_LIMITS_DURATION", 1.0, 100.0, 0.0, 280.0)]
        double Duration
        {
            get;
            set;
        }

        [ViewLayout("3,1", 11, 1)]
        [ViewProperty, ViewLimits("EXTENDEDPURGE_LIMITS_FLOW", 0.5, 5.0, 0.1, 10.0)]
        double Flow
        {
            get;
            set;
        }

        [ViewLayout("5,0", 13, 0)]
        [ViewProperty, ViewLimitsPercentage("ExtendedPurgeCompositionLimits")]
        double CompositionA
        {
            get;
        }

        [ViewLayout("6,0", 14, 0)]
        [ViewProperty, ViewLimitsPercentage("ExtendedPurgeCompositionLimits")]
        double CompositionB
        {
            get;
            set;
        }

        [ViewLayout("7,0", 15, 0)]
        [ViewProperty, ViewLimitsPercentage("ExtendedPurgeCompositionLimits")]
        double CompositionC
        {
            get;
            set;
        }

        bool CompositionCSpecified
        {
            get;
        }

        [ViewLayout("8,0", 16, 0)]
        [ViewProperty, ViewLimitsPercentage("ExtendedPurgeCompositionLimits")]
        double CompositionD
        {
            get;
            set;
        }

        bool CompositionDSpecified
        {
            get;
        }
    }
}
