using System.Linq;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    /// Methodological container sheme for parameterized virtual device descriptions
    /// </summary>
    public abstract class EmulationV2PumpParametricDescriptionBase
    {
        /// <summary>
        /// Method to return model parameter pump LTI response systems instance from inherited parameterized device description
        /// </summary>
        /// <returns></returns>
        public abstract ModelParam_Pump_LTIResponseSystem GetMPPLTIRS();
    }
}
