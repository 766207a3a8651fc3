/*
 * Configuration part describing the sampler to emulate: a type string plus syringe and seat
 * values, each with its own format string, input mask and unit. IPumpSubConfig exposes this part
 * as EmulationTargetSampler.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IPumpSubConfigEmulationTargetSampler : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        [ViewProperty, ViewLayout("0,0", 0, 0)]
        string Type
        {
            get;
            set;
        }

        /// <summary>
        /// Syringe limits reuse the MinimumStrokeCapability minimum and maximum constants, so
        /// changing those stroke constants also changes these limits.
        /// </summary>
        [ViewProperty, ViewLayout("1,0", 1, 0)]
        [ViewLimits("EMULATION_TARGETSAMPLER_SYRINGE", MinimumStrokeCapability.MINIMUM_STROKE_MIN_VALUE, MinimumStrokeCapability.MINIMUM_STROKE_MAX_VALUE)]
        double Syringe
        {
            get;
            set;
        }

        /// <summary>
        /// Seat shares the stroke minimum constant but uses a literal 100.0 as its other bound, so
        /// it does not follow the stroke maximum.
        /// </summary>
        [ViewProperty, ViewLayout("2,0", 2, 0)]
        [ViewLimits("EMULATION_TARGETSAMPLER_SEAT", MinimumStrokeCapability.MINIMUM_STROKE_MIN_VALUE, 100.0)]
        double Seat
        {
            get;
            set;
        }

        /// <summary>
        /// Each display trio repeats one set of ViewLayout arguments, one set for the Syringe
        /// members and another for the Seat members, together with the SYRINGE_* or SEAT_* keys.
        /// </summary>
        [ViewLayout("1,1", 1, 1)]
        [ViewFormatString("SYRINGE_FORMAT")]
        [ViewInputMask("SYRINGE_INPUTMASK")]
        [ViewUnit("SYRINGE_UNIT")]
        string Syringe_FormatString
        {
            get;
        }
        [ViewLayout("1,1", 1, 1)]
        [ViewFormatString("SYRINGE_FORMAT")]
        [ViewInputMask("SYRINGE_INPUTMASK")]
        [ViewUnit("SYRINGE_UNIT")]
        string Syringe_InputMask
        {
            get;
        }
        [ViewLayout("1,1", 1, 1)]
        [ViewFormatString("SYRINGE_FORMAT")]
        [ViewInputMask("SYRINGE_INPUTMASK")]
        [ViewUnit("SYRINGE_UNIT")]
        string Syringe_Unit
        {
            get;
        }

        [ViewLayout("2,1", 2, 1)]
        [ViewFormatString("SEAT_FORMAT")]
        [ViewInputMask("SEAT_INPUTMASK")]
        [ViewUnit("SEAT_UNIT")]
        string Seat_FormatString
        {
            get;
        }
        [ViewLayout("2,1", 2, 1)]
        [ViewFormatString("SEAT_FORMAT")]
        [ViewInputMask("SEAT_INPUTMASK")]
        [ViewUnit("SEAT_UNIT")]
        string Seat_InputMask
        {
            get;
        }
        [ViewLayout("2,1", 2, 1)]
        [ViewFormatString("SEAT_FORMAT")]
        [ViewInputMask("SEAT_INPUTMASK")]
        [ViewUnit("SEAT_UNIT")]
        string Seat_Unit
        {
            get;
        }
    }
}
