namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// All emulation model parameters (pump controlled & sampler controlled) are stored into this class
    /// </summary>
    public class EmulationV1ModellParam
    {
        /// <summary>
        /// Plain values with no validation here, Solvent1 and Solvent2 stay null until set.
        /// </summary>
        public double DelayVolumeOffset { get; set; }
        public double Pressure { get; set; }
        public string Solvent1 { get; set; }
        public string Solvent2 { get; set; }
    }


}
