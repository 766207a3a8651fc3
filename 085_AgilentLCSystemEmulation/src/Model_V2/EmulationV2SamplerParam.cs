namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    ///  Container for passing sampler parameters.
    /// </summary>
    public class EmulationV2SamplerParam
    {
        /// <summary>
        /// The only sampler value passed along; it has no default beyond zero.
        /// </summary>
        public double SeatVolume { get; set; }
    }
}
