/*
 * Holds the emulation model's diagnostics in one object. There are four public support-point lists
 * and two diagnostics objects, one for forward and one for backward simulation. Each diagnostics
 * object is created with the instance, so its getter always returns that same object.
 */
using Agilent.LCSystem.Emulation.Foundation;
using System.Collections.Generic;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// All emulation model diagnostics are stored into this class
    /// </summary>
    public class EmulationV1Diag
    {
        /// <summary>
        /// These four lists are declared but not created here, so they stay null until assigned
        /// from outside.
        /// </summary>
        public List<TTSupportPointLinSeg> SP_Comp_SetPoint, SP_Flow_SetPoint, SP_Comp_SetPointTarget, SP_Flow_SetPointTarget;

        /// <summary>
        /// Readonly and initialised inline, so MEP_Diag_SF never returns null and callers share
        /// this one object.
        /// </summary>
        private readonly ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward mMEP_Diag_SF = new ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward();
        public ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateForward MEP_Diag_SF
        {
            get
            {
                return mMEP_Diag_SF;
            }
        }

        private readonly ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward mMEP_Diag_SB = new ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward();
        public ModelEngine_Pump_DistortedDelayedLTI_Diagnostics_SimulateBackward MEP_Diag_SB
        {
            get
            {
                return mMEP_Diag_SB;
            }
        }
    }
}
