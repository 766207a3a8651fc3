namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    #region FractionCollectorTriggerModeStatusEnum
    /// <summary>
    /// Business object definition of FractionCollectorTriggerModeStatusEnum.
    /// </summary>
     public enum FractionCollectorTriggerModeStatusEnum
    {
        /// <summary>
        /// Status value for the trigger mode the device reports; it is a separate type from the
        /// method-side trigger mode enums.
        /// </summary>
        Off,
        TimeBased,
        NumberOfFractions,
        VolumeBased,
        ExternalTrigger,
        // Trigger modes the module reports that the business objects lack, and the name the module access uses for ExternalTrigger.
        Timetable, ExternalTimed, PeakExternal, ArmedPeakExternal,
        External = ExternalTrigger
   }
    #endregion
}
