namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// All sampler controlled emulation model specific parameters are stored into this class
    /// </summary>
    public class EmulationV1SamplerParam
    {
        /// <summary>
        /// Holds only a value set from outside, nothing in this class checks or derives it.
        /// </summary>
        public double SeatVolume { get; set; }
    }
}
