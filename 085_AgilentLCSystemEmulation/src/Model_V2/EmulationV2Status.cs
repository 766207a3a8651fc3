using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    ///  Container for passing status reports.
    /// </summary>
    public class EmulationV2Status
    {
        public ModelEngine_StatusReports MESR;

        /// <summary>
        /// MESR is created up front so that readers never find it null, though the public field can
        /// still be overwritten.
        /// </summary>
        public EmulationV2Status()
        {
            MESR = new ModelEngine_StatusReports();
        }

    }
}
