using System.Diagnostics.Contracts; // code contracts

namespace Agilent.LCSystem.Emulation.Foundation
{
    /// <summary>
    /// Support of Traits
    /// [Class for Emulation]
    /// </summary>
    public class ModelEngine_TraitsSupport
    {
        /// <summary>
        /// Internal traits support
        /// [Class for Emulation]
        /// </summary>
        public enum ModelTraits
        {
            /// <summary>
            /// ISET1 keeps the default Characteristics unchanged.
            /// </summary>
            ISET1,
            /// <summary>
            /// ISET2 raises the TTSP count limit and switches the TTSP allocation scheme; see
            /// ModelEngine_TraitsParameters.
            /// </summary>
            ISET2,
            /// <summary>
            /// The former emulation (Model_r1): model parameters keep their fixed corners.
            /// </summary>
            Unknown,
            /// <summary>
            /// The distorted delayed LTI model of EmulationV2: corners come from the
            /// characterization data.
            /// </summary>
            Model_LTI_MachineLearning_DistortedDelay_1
        }
    }
}
