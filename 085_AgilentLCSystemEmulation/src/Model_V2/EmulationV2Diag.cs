/*
 * Holds diagnostic data for the pump model: four lists of TTSupportPointLinSeg for the composition
 * and flow set points and their targets, plus one forward-simulation and one backward-simulation
 * diagnostics object. The four lists are public and start as null, so whoever fills them must
 * assign them first. The two diagnostics objects are created together with the container.
 */
using System.Collections.Generic;
using Agilent.LCSystem.Conglomerate;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCSystem.Emulation.Model_V2
{
    /// <summary>
    /// Container for passing diagnostic informations
    /// </summary>
    public class EmulationV2Diag
    {
        public List<TTSupportPointLinSeg> SP_Comp_SetPoint;
        public List<TTSupportPointLinSeg> SP_Flow_SetPoint;
        public List<TTSupportPointLinSeg> SP_Comp_SetPointTarget;
        public List<TTSupportPointLinSeg> SP_Flow_SetPointTarget;

        /// <summary>
        /// Readonly: the property below returns this one instance for the whole life of the
        /// container.
        /// </summary>
        private readonly ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward mMEP_Diag_SF = new ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward();
        public ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward MEP_Diag_SF
        {
            get { return mMEP_Diag_SF; }
        }

        private readonly ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward mMEP_Diag_SB = new ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward();
        public ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward MEP_Diag_SB
        {
            get { return mMEP_Diag_SB; }
        }
    }
}
