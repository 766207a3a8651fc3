#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This parameter consists of seal wash time and seal wash option.
    /// </summary>
    public partial interface ISealWash : Agilent.DriverBase.DriverBaseBO.IDeviceSettingsPart
    {
        /// <summary>
        /// Seal wash option.
        /// </summary>
        SealWashOptionEnum Option
        {
            // Option selects which duration below applies: SingleWashDuration for SingleWash,
            // Period and PeriodDuration for PeriodicWash.
            get;
            set;
        }
        
        /// <summary>
        /// Duration of seal cycle.
        /// </summary>
        double Period
        {
            // Period is the cycle length and PeriodDuration the wash time inside it, so
            // PeriodDuration is expected not to exceed Period.
            get;
            set;
        }

        /// <summary>
        /// Time of one wash.
        /// </summary>
        double PeriodDuration
        {
            get;
            set;
        }

        /// <summary>
        /// Time of single wash.
        /// </summary>
        double SingleWashDuration
        {
            // Used with SingleWashOptionEnum.SingleWash; each duration carries its own unit,
            // format and mask below.
            get;
            set;
        }

        /// <summary>
        /// FormatString of the Period attribute in display unit.
        /// </summary>
        string Period_FormatString
        {
            // Each duration has its own unit string, so the three values need not share one unit.
            get;
        }

        /// <summary>
        /// InputMask of the Period attribute in display unit.
        /// </summary>
        string Period_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the Period attribute.
        /// </summary>
        string Period_Unit
        {
            get;
        }

        /// <summary>
        /// FormatString of the PeriodDuration attribute in display unit.
        /// </summary>
        string PeriodDuration_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the PeriodDuration attribute in display unit.
        /// </summary>
        string PeriodDuration_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the PeriodDuration attribute.
        /// </summary>
        string PeriodDuration_Unit
        {
            get;
        }

        /// <summary>
        /// FormatString of the SingleWashDuration attribute in display unit.
        /// </summary>
        string SingleWashDuration_FormatString
        {
            get;
        }

        /// <summary>
        /// InputMask of the SingleWashDuration attribute in display unit.
        /// </summary>
        string SingleWashDuration_InputMask
        {
            get;
        }

        /// <summary>
        /// Unit of the SingleWashDuration attribute.
        /// </summary>
        string SingleWashDuration_Unit
        {
            get;
        }
    }
}

#pragma warning restore 1591
