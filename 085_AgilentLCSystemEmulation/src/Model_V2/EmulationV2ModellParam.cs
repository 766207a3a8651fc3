namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    ///  Container for passing modell parameters.
    /// </summary>
    public class EmulationV2ModellParam
    {
        /// <summary>
        /// None of these values are checked or given defaults here, so the two solvent names start
        /// as null.
        /// </summary>
        public double  DelayVolumeOffset { get; set; }
        public double  Pressure { get; set; }
        public string Solvent1 { get; set; }
        public string Solvent2 { get; set; }
    }
}
