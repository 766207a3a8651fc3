using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCSystem.SimulationManager.DataModel
{
    /// <summary>
    /// Pump traits as the data model names them, in terms of the model engine traits.
    /// </summary>
    public static class PmpTrait
    {
        /// <summary>
        /// The pump of the former emulation: fixed parameter corners (0..610 bar, 0..11 ml/min,
        /// 35..155 ppm).
        /// </summary>
        public const ModelEngine_TraitsSupport.ModelTraits LS = ModelEngine_TraitsSupport.ModelTraits.Unknown;
    }
}
