namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Mode of operation of the optical unit temperature control.
    /// </summary>
    public enum RidTemperatureControlModeEnum
    {
        /// <summary>
        /// Explicit values; keep them stable if they are stored or exchanged as integers.
        /// </summary>
        NotControlled = 0,
        TemperatureSet = 1,
        // Names the module access and the method migration use for these modes.
        Auto = TemperatureSet, On = TemperatureSet, Off = NotControlled
    }
}
