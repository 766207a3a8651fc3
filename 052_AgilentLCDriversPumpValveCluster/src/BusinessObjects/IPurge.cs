/*
 * Device settings part for a plain purge: an on/off switch, a duration with literal view limits,
 * and the duration's unit, format string and input mask.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IPurge : 
        IDeviceSettingsPart,
        IBusinessObjectWithUnits
    {
        [ViewProperty("OFF", "ON"), ViewLayout("0,0")]
        bool PurgeOn
        {
            get;
            set;
        }

        /// <summary>
        /// IExtendedPurge.Duration passes a different set of literal limits, so changing one range
        /// does not change the other.
        /// </summary>
        [ViewProperty, ViewLimits("PURGE_DURATION", 0.5, 100.0, 0.0, 299.0), ViewLayout("1,0")]
        double Duration
        {
            get;
            set;
        }

        [ViewUnit("DURATION_UNIT"), ViewFormatString("DURATION_FORMAT"), ViewInputMask("DURATION_INPUTMASK")]
        string Duration_Unit
        {
            get;
        }
        [ViewUnit("DURATION_UNIT"), ViewFormatString("DURATION_FORMAT"), ViewInputMask("DURATION_INPUTMASK")]
        string Duration_FormatString
        {
            get;
        }
        [ViewUnit("DURATION_UNIT"), ViewFormatString("DURATION_FORMAT"), ViewInputMask("DURATION_INPUTMASK")]
        string Duration_InputMask
        {
            get;
        }
    }
}
