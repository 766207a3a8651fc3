namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// All pump controlled emulation model specific parameters are stored into this class
    /// </summary>
    public class EmulationV1PumpParam
    {
        /// <summary>
        /// Plain storage, no range check here, so any value the caller assigns is passed on as is.
        /// </summary>
        public double Compressibility1 { get; set; }
        public double Compressibility2 { get; set; }
    }
}
