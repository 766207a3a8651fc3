namespace Agilent.LCSystem.Emulation.Foundation
{
    /// <summary>
    /// Support of Traits
    /// [Class for Emulation]
    /// </summary>
    public class ModelEngine_TraitsParameters
    {
        #region Global properties

        //####################################
        //Global properties
        //####################################

        // READONLY PROPERTIES - Can be changed only when recreating the class.
        public readonly ModelEngine_TraitsSupport.ModelTraits Trait;
        /// <summary>
        /// The reference is readonly, but the Characteristics object itself remains mutable after
        /// construction.
        /// </summary>
        public readonly ModelEngine_Pump_DistortedDelayedLTI_Characteristics Characteristics = new ModelEngine_Pump_DistortedDelayedLTI_Characteristics();

        #endregion Global properties

        //####################################
        // Constructor
        //####################################
        #region Constructor/Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="trait"></param>
        public ModelEngine_TraitsParameters(ModelEngine_TraitsSupport.ModelTraits trait)
        {
            Trait = trait;
            
            // The trait is applied once here; changing Characteristics later is not reflected back
            // into Trait.
            switch (trait)
            {
                case ModelEngine_TraitsSupport.ModelTraits.ISET1:
                    //No changes
                    break;
                    
                case ModelEngine_TraitsSupport.ModelTraits.ISET2:
                    // Values not set here keep the defaults of
                    // ModelEngine_Pump_DistortedDelayedLTI_Characteristics.
                    Characteristics.TTSPGeneration_Flow_TTSPCount_Max = 30;
                    Characteristics.TTSPGeneration_Use_V2_TTSPAllocScheme = true;
                    break;
                    
                // Unknown trait values fall through with default Characteristics, the same as
                // ISET1.
                default:
                    break;
            }
        }
        #endregion Constructor/Destructor

        /// <summary>
        /// The traits under the names the model parameters compare against.
        /// </summary>
        public static class TraitsParameters
        {
            /// <summary>
            /// The former emulation, whose delay-volume table has the fixed pressure corner.
            /// </summary>
            public const ModelEngine_TraitsSupport.ModelTraits Emulation_Former = ModelEngine_TraitsSupport.ModelTraits.Unknown;
        }
    }
}
