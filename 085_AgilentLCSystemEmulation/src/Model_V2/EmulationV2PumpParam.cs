using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    ///  Container for passing pump parameters.
    /// </summary>
    public class EmulationV2PumpParam
    {
        /// <summary>
        /// One compressibility for each of the two solvent channels; nothing here limits their
        /// range.
        /// </summary>
        public double  Compressibility1 { get; set; }
        public double  Compressibility2 { get; set; }

    }
}
