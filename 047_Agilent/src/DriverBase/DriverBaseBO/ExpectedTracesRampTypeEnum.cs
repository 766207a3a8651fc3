namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Shape of an expected trace curve: a gradual ramp or an immediate step.
    /// </summary>
    public enum ExpectedTracesRampTypeEnum
    {
        /// <summary>
        /// used with AutoVentingCompleteTraceRampTime and VentTraceRampTime
        /// </summary>
        RampUp,
        /// <summary>
        /// used with ColTemperatureExpectedTraceTime and ColTempTempEqTimePlusTRamp
        /// </summary>
        StepUp
    }
}
