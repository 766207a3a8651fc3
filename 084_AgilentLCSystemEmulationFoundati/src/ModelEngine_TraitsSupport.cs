using Agilent.LCSystem.Conglomerate.Resources;
using System.Diagnostics.Contracts; // code contracts
using Agilent.LCSystem.Conglomerate.Serialization;
using Agilent.LCSystem.Conglomerate.MathSupport;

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
            ISET2
        }
    }
}
